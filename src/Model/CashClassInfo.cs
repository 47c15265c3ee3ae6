/*
 * Pairs an integer ID and a class name with an integer validity flag.
 */
namespace CyreVik.Model
{
    public class CashClassInfo
    {
        public int ID { get; set; }

        public string ClassName { get; set; }

        public int isValid { get; set; }
    }
}
