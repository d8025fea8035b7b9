/*
 * Holds one reward slot's type, id and value for a dispatch task.
 */
namespace Welritra
{
    public  class DispatchReward
    {
        public int type { get; set; }
        public int id { get; set; }
        public int value { get; set; }
    }
}
