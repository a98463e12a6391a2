using System;

namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.links, mapped by LinkConfiguration.
    /// </summary>
    public class Link
    {
        public int ID { get; set; }
        public string Description { get; set; }
        public string URL { get; set; }
        public string Area { get; set; }
        public string Category { get; set; }
        public string Usage { get; set; }
        public DateTime? Date { get; set; }
    }
}
