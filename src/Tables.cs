/*
 * Plain data classes for countries, states and cities; tbl_state holds a CID and tbl_city an SID,
 * matching the key properties of tbl_country and tbl_state.
 */
namespace KendoCascade
{
    public partial class tbl_country
    {
        public int CID { get; set; }
        public string Name { get; set; }
    }

    public partial class tbl_state
    {
        public int SID { get; set; }
        public string Name { get; set; }
        public int CID { get; set; }
    }

    public partial class tbl_city
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public int SID { get; set; }
    }
}
