using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Veldenor.Infra.DM {
	/// <summary>
	/// Encapsulation of the most common logic to build entities
	/// (dynamic properties, notification and validation).
	/// Inherit from this class to build rich view model and domain objects.
	/// </summary>
	[DataContract]
	public abstract class NotifyingObject : INotifyPropertyChanged {
		#region -=[ Fields ]=----------------------------------------------------

		private IDictionary<string, object> _values;
		private Dictionary<string, IList<string>> _errors;

		#endregion // Fields

		#region -=[ Events ]=----------------------------------------------------

		/// <summary>
		/// Raised when one of the property value is modified.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged; 

		#endregion // Events
	
		#region -=[ Constructors ]=----------------------------------------------

		protected NotifyingObject() {
			Init();
		}
		#endregion // Constructors

		#region -=[ Serialization ]=---------------------------------------------
		
		/// <summary>
		/// Initialize this instance before being deserialized
		/// </summary>
		/// <param name="c">streaming context</param>
		[OnDeserializing]
		public void OnDeserializing(StreamingContext c) {
			OnDeserializing();
		}

		/// <summary>
		/// Initialize this instance before being deserialized
		/// </summary>
		protected virtual void OnDeserializing() {
			Init();
		}
		#endregion // Serialization

		#region -=[ Value management methods ]=----------------------------------

		/// <summary>
		/// Set the value of the property and notify all listener that the value has changed.
		/// If a validator is supplied the string error returned by the validator for the specified
		/// value is added. All informations about this property errors if any are removed.
		/// </summary>
		/// <typeparam name="T">Type of the value</typeparam>
		/// <param name="propertySelector">property name expression</param>
		/// <param name="value">value to set property with if different than the current one</param>
		protected void SetValue<T>(Expression<Func<T>> propertySelector, T value) {
			SetValue(propertySelector, value, null);
		}

		/// <summary>
		/// Set the value of the property and notify all listener that the value has changed.
		/// If a validator is supplied the string error returned by the validator for the specified
		/// value is added. All informations about this property errors if any are removed.
		/// </summary>
		/// <typeparam name="T">Type of the value</typeparam>
		/// <param name="propertySelector">property name expression</param>
		/// <param name="value">value to set property with if different than the current one</param>
		/// <param name="validator">generate eventual error for a specified value</param>
		protected void SetValue<T>(Expression<Func<T>> propertySelector, T value, Func<T, IList<string>> validator) {
			T currentValue = GetValue(propertySelector);
			if (!EqualityComparer<T>.Default.Equals(currentValue, value)) {
				string propertyName = GetPropertyName(propertySelector);
				ClearErrorFromProperty(propertyName);
				if (validator != null) {
					IList<string> errors = validator(value);
					if (errors != null) {
						foreach (string error in errors) {
							AddErrorForProperty(propertyName, error);
						}
					}
				}
				_values[propertyName] = value;
				NotifyPropertyChanged(propertySelector);
			}
		}

		/// <summary>
		/// Gets the value of the property if it exists, otherwise the default value is returned.
		/// </summary>
		/// <typeparam name="T">Type of the value</typeparam>
		/// <param name="propertySelector">property name expression</param>
		/// <returns>The value of the property if exists, the default value
		/// (null for object, 0 for int and primitive types) otherwise.</returns>
		protected T GetValue<T>(Expression<Func<T>> propertySelector) {
			string propertyName = GetPropertyName(propertySelector);
			object value;
			return _values.TryGetValue(propertyName, out value) ? (T) value : default(T);
		}

		protected void SetValue(string propertyName, object value) {
			if(!_values.ContainsKey(propertyName) || !Equals(_values[propertyName], value)) {
				ClearErrorFromProperty(propertyName);
				_values[propertyName] = value;
				NotifyPropertyChanged(propertyName);
			}
		}

		protected object GetValue(string propertyName) {
			object value;
			return _values.TryGetValue(propertyName, out value) ? value : null;
		}
		#endregion // Value management methods

		#region -=[ Listeners ]=-------------------------------------------------
		
		/// <summary>
		/// Notify listeners that the value of a property has changed.
		/// </summary>
		/// <typeparam name="T">Type of the value</typeparam>
		/// <param name="propertySelector">property name expression</param>
		protected void NotifyPropertyChanged<T>(Expression<Func<T>> propertySelector) {
			PropertyChangedEventHandler h = PropertyChanged;
			if (h != null) {
				string propertyName = GetPropertyName(propertySelector);
				h(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		protected void NotifyPropertyChanged(string propertyName) {
			PropertyChangedEventHandler h = PropertyChanged;
			if(h != null) {
				h(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion // Listeners

		#region -=[ Utilities ]=-------------------------------------------------

		/// <summary>
		/// Gets the property name from the expression.
		/// </summary>
		/// <param name="expression">property name expression</param>
		/// <returns>The property name</returns>
		protected string GetPropertyName(LambdaExpression expression) {
			var member = expression.Body as MemberExpression;
			if (member == null) {
				throw new InvalidOperationException();
			}
			return member.Member.Name;
		}

		protected IEnumerable<string> GetAllPropertyNames() {
			return new List<string>(_values.Keys);
		}
		#endregion // Utilities

		#region -=[ Validation ]=------------------------------------------------

		/// <summary>
		/// Gets the list of errors of the specified property. If the property name is null or empty
		/// the list of all errors of this instance is returned.
		/// </summary>
		/// <param name="propertyName">Property name. May be null or empty.</param>
		/// <returns>List of errors of the specified property.</returns>
		public IEnumerable GetErrors(string propertyName) {
			if(string.IsNullOrEmpty(propertyName)) {
				return _errors.Values.SelectMany(x => x);
			}
			MakeOrCreatePropertyErrorList(propertyName);
			return _errors[propertyName];
		}

		/// <summary>
		/// Test whether there exists errors on any property.
		/// </summary>
		public bool HasErrors { 
			get { return _errors.Where(c => c.Value.Count > 0).Count() > 0;}
		}
		#endregion // Validation

		#region -=[ Not used ]=--------------------------------------------------

		private void FireErrorsChanged(string propertyName) {
    }
		#endregion // Not used

		#region -=[ Implementation ]=--------------------------------------------
		
		private void Init() {
			_values = new Dictionary<string, object>();
			_errors = new Dictionary<string, IList<string>>();
		}

		/// <summary>
		/// Clear error for a specific property.
		/// </summary>
		/// <param name="propertyName">Name of the targeted property</param>
		private void ClearErrorFromProperty(string propertyName) {
			MakeOrCreatePropertyErrorList(propertyName);
      _errors[propertyName].Clear();
      FireErrorsChanged(propertyName);
   }

	 /// <summary>
	 /// Add an error for a specified property.
	 /// </summary>
	 /// <param name="propertyName">Name of the targeted property</param>
	 /// <param name="error">Error for the targeted property</param>
	 private void AddErrorForProperty(string propertyName, string error) {
			MakeOrCreatePropertyErrorList(propertyName);
			_errors[propertyName].Add(error);
			FireErrorsChanged(propertyName);
		}

		/// <summary>
		/// Take an existing errors container for a property or create one.
		/// </summary>
		/// <param name="propertyName">Name of the targeted property</param>
		private void MakeOrCreatePropertyErrorList(string propertyName) {
			if (!_errors.ContainsKey(propertyName)) {
			  _errors[propertyName] = new List<string>();
			}
		}
		#endregion // Implementation
  }
}
