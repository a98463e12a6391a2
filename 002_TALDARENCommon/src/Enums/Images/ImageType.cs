namespace TALDAREN.Common.Enums
{
    /// <summary>
    /// Тип картинки.
    /// </summary>
    public enum ImageType
    {
        /// <summary>
        /// lozad.js.
        /// </summary>
        Lozad = 0,

        /// <summary>
        /// Картинка, которая отображается при загрузке изображений библиотекой vanilla-lazyload.
        /// </summary>
        Loading = 1,

        /// <summary>
        /// vanilla-lazyload.
        /// </summary>
        VanillaLazyload = 2,

        /// <summary>
        /// Стандартный.
        /// </summary>
        Default = 3,
    }
}
