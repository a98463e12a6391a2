/*
 * Validates an entity's properties through data annotations whenever it raises PropertyChanged,
 * and keeps the resulting messages per property name for INotifyDataErrorInfo. The constructor
 * subscribes to the entity's own change event. Each notification runs ValidateProperty, which
 * replaces or clears that property's message list and raises ErrorsChanged. GetErrors, HasErrors
 * and AllErrors all read that same dictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;


namespace TALDAREN.Model
{
    public abstract class ValidatingEntity : INotifyDataErrorInfo
    {
        #region Events (1)

        public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
        /// <summary>
        /// Maps a property name to its current validation messages; a name is present only while it
        /// has at least one message.
        /// </summary>
        private readonly Dictionary<string, List<string>> _errors = new Dictionary<string, List<string>>();

        #endregion Events

        #region Constructors (1)

        protected ValidatingEntity()
        {
            ((INotifyPropertyChanged) this).PropertyChanged += (sender, args) =>
            {
                var propertyName = args.PropertyName;
                // A null or empty name revalidates every public readable property that has no
                // index parameters.
                if (string.IsNullOrEmpty(propertyName))
                {
                    foreach (var p in GetType().GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0))
                        ValidateProperty(p.Name, p.GetValue(sender));
                    return;
                }
                // Otherwise the name must match a public property of the runtime type, because its
                // current value is read through reflection.
                var propInfo = GetType()
                    .GetProperty(propertyName);
                ValidateProperty(propertyName, propInfo.GetValue(sender));
            };
        }

        #endregion Constructors

        #region Methods (4)

        // Private Methods (2) 

        private void ValidateProperty<T>(string propertyName, T value)
        {
            List<ValidationResult> results = new List<ValidationResult>();
            ValidationContext context = new ValidationContext(this);
            context.MemberName = propertyName;
            Validator.TryValidateProperty(value, context, results);

            if (results.Any())
            {
                _errors[propertyName] = results.Select(x => x.ErrorMessage).ToList();
            }
            else
            {
                _errors.Remove(propertyName);
            }

            // Raised after each validation, whether or not the stored messages actually changed.
            ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        }

        // Public Methods (2) 

        public IEnumerable GetErrors(string propertyName)
        {
            if(propertyName == null || !_errors.ContainsKey(propertyName)) return null;
            return _errors[propertyName];
        }
        
        #endregion Methods
        
        #region Properties (5)

        public bool HasErrors => _errors.Count > 0;

        public string AllErrors => string.Join(Environment.NewLine, _errors.SelectMany(x => x.Value));
        #endregion Properties
    }
}
