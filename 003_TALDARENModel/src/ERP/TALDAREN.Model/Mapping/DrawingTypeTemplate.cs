namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.drawings_drawingtypetemplates, mapped by DrawingTypeTemplateConfiguration.
    /// </summary>
    public class DrawingTypeTemplate
    {
        public int ID { get; set; }
        public string Symbol { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
    }
}
