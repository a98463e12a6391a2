/*
 * Sortable option whose name is stored in German, English, Italian, French and Spanish. Name is
 * read-only, GetName takes a culture, and Locked flags the option.
 */
using System.Globalization;

namespace TALDAREN.Model {
    #region Interface: IOption

    public interface IOption : ISortableItem {
        string Name {get;}        
        string NameDE {get;set;}
        string NameEN {get;set;}
        string NameIT { get; set; }
        string NameFR { get; set; }
        string NameES { get; set; }
    
        string GetName(System.Globalization.CultureInfo cultureInfo);
        bool Locked { get; set; }
    }
    #endregion
}
