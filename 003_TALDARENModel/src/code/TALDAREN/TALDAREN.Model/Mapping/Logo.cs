namespace TALDAREN.Model
{
    /// <summary>
    /// Entity of the table model.logos, mapped by LogoConfiguration.
    /// </summary>
    public class Logo
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public byte[] Data { get; set; }
        public bool IsStandard { get; set; }
    }
}
