/*
 * Plain mutable holder of nine int properties with no logic of its own; callers set and read each
 * value directly.
 */
namespace Welritra
{
    public class BindDropOne
    {
        public int WareType { get; set; }
        public int WareID { get; set; }
        public int Param { get; set; }
        public int WareMinNum { get; set; }
        public int WareMaxNum { get; set; }
        public int pro { get; set; }
        public int Min { get; set; }
        public int Max { get; set; }
        public int WorthLevel { get; set; }
    }
}
