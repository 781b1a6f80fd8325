/*
 * Entity adds an edit session on top of NotifyingObject's stored property values. StartEditMode
 * copies every currently stored value into _oldValues. CancelChanges writes that copy back through
 * SetValue, which raises change notifications. ApplyChanges ends the session and raises
 * AppliedChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Windows;

namespace Veldenor.Infra.DM {
	[DataContract]
	public class Entity : NotifyingObject {
		#region -=[ Fields ]=----------------------------------------------------

		private IDictionary<string, object> _oldValues;
		private bool _isEditMode;
		#endregion // Fields

		#region -=[ Events ]=----------------------------------------------------
		
		public event EventHandler AppliedChanges;
		#endregion // Events

		#region -=[ Constructors ]=----------------------------------------------
		public Entity() {
			Init();
		}
		#endregion // Constructors

		#region -=[ Edit mode ]=-------------------------------------------------
		
		public void StartEditMode() {
			// Calling this again while editing keeps the first snapshot.
			if(!_isEditMode) {
				_isEditMode = true;
				
				_oldValues.Clear();
				foreach (string propertyName in GetAllPropertyNames()) {
					_oldValues[propertyName] = GetValue(propertyName);
				}
			}
		}

		public virtual void ApplyChanges() {
			if (_isEditMode) {
				_isEditMode = false;
			}
			// AppliedChanges is raised even when no edit session was active.
			OnChangesApplied();
		}

		public virtual void CancelChanges() {
			if(_isEditMode) {
				// A property first stored after StartEditMode has no snapshot entry, so it is
				// reset to null.
				foreach(string propertyName in GetAllPropertyNames()) {
					object oldValue;
					SetValue(propertyName, _oldValues.TryGetValue(propertyName, out oldValue) ? oldValue : null);
				}
				_isEditMode = false;
			}
		}
		#endregion // Edit mode

		#region -=[ Serialization ]=---------------------------------------------

		protected override void OnDeserializing() {
			base.OnDeserializing();

			// Deserialization skips constructors, so the snapshot dictionary must be recreated
			// here.
			Init();
		}
		#endregion // Serialization

		#region -=[ Implementation ]=--------------------------------------------

		private void Init() {
			_oldValues = new Dictionary<string, object>();
		}

		private void OnChangesApplied() {
			if(AppliedChanges != null) {
				AppliedChanges(this, new EventArgs());
			}
		}
		#endregion // Implementation
	}
}
