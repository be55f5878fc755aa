using System;

namespace BrataLia.COL
{
    /// <summary>
    /// 车库搜索条件. Every value starts as "", and an empty value does not filter.
    /// </summary>
    [Serializable]
    public class PamGarageSearch
    {
        public string Number { get; set; } = "";
        public string Name { get; set; } = "";
        public string Mobile { get; set; } = "";
        public string Length { get; set; } = "";
        public string Type { get; set; } = "";
        public string Address { get; set; } = "";
        public string Lines { get; set; } = "";
        public string Memo { get; set; } = "";
    }
}
