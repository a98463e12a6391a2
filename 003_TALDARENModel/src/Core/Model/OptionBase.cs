using System.ComponentModel;
using System.Globalization;

namespace TALDAREN.Model
{
    /// <summary>
    /// Base of the lookup entities (statuses, types, countries, ...): a name in each supported option language
    /// (see Globals.SupportedOptionLanguages), the locked flag and the sort order.
    /// </summary>
    public abstract class OptionBase : IOption
    {
        private string nameDE;
        private string nameEN;
        private string nameIT;
        private string nameFR;
        private string nameES;
        private bool locked;
        private int order;

        public event PropertyChangedEventHandler PropertyChanged;

        public string NameDE
        {
            get { return nameDE; }
            set { nameDE = value; OnNameChanged("NameDE"); }
        }

        public string NameEN
        {
            get { return nameEN; }
            set { nameEN = value; OnNameChanged("NameEN"); }
        }

        public string NameIT
        {
            get { return nameIT; }
            set { nameIT = value; OnNameChanged("NameIT"); }
        }

        public string NameFR
        {
            get { return nameFR; }
            set { nameFR = value; OnNameChanged("NameFR"); }
        }

        public string NameES
        {
            get { return nameES; }
            set { nameES = value; OnNameChanged("NameES"); }
        }

        public bool Locked
        {
            get { return locked; }
            set { locked = value; OnPropertyChanged("Locked"); }
        }

        public int Order
        {
            get { return order; }
            set { order = value; OnPropertyChanged("Order"); }
        }

        /// <summary>
        /// The name in the language of the current UI culture.
        /// </summary>
        public string Name
        {
            get { return GetName(CultureInfo.CurrentUICulture); }
        }

        /// <summary>
        /// The name in the language of the given culture (English for any other language).
        /// </summary>
        public string GetName(CultureInfo cultureInfo)
        {
            switch (cultureInfo.TwoLetterISOLanguageName)
            {
                case "de":
                    return NameDE;
                case "it":
                    return NameIT;
                case "fr":
                    return NameFR;
                case "es":
                    return NameES;
                default:
                    return NameEN;
            }
        }

        private void OnNameChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
            OnPropertyChanged("Name");
        }

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
