/*
 * Plain data holder: three settable integer properties and an empty constructor.
 */
namespace Welritra
{
    public class Drop
    {
        public int type { get; set; }
        public int Id { get; set; }
        public int value { get; set; }
        public Drop()
        {
        }
    }
}
