/*
 * Pairs an integer ID with a class name.
 */
namespace CyreVik.Model
{
    public class IncomeClassInfo
    {
        public int ID { get; set; }

        public string ClassName { get; set; }
    }
}
