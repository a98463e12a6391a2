using System;


namespace TALDAREN.Model.Helpers
{

    #region Static Classes (1)

    /// <summary>
    /// Erweiterungsmethoden für Strings
    /// </summary>
    public static class Extensions
    {
        #region Static Methods (1)

        /// <summary>
        /// Sucht nach einem Inhalt unabhängig von der Groß-/Kleinschreibung
        /// </summary>
        /// <param name="text">Der Suchtext</param>
        /// <param name="value">Der gesuchte Inhalt</param>
        /// <param name="stringComparison">Die Art des Vergleichs</param>
        /// <returns>
        /// Ob der Wert im text enthalten ist oder nicht
        /// </returns>
        public static bool CaseInsensitiveContains(this string text, string value, StringComparison stringComparison = StringComparison.CurrentCultureIgnoreCase)
        {
            // With the default comparison, case is ignored. Passing a case-sensitive comparison
            // makes the check case-sensitive despite the name. An empty value always returns true,
            // and a null text throws.
            return text.IndexOf(value, stringComparison) >= 0;
        }

        #endregion Static Methods
    }
    #endregion Static Classes
}
