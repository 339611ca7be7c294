/*
 * Pairs a validated component with a description; CanFocus and Focus forward that component to the
 * handler that ValidationItemDelegating.Current returns.
 */
using System.ComponentModel;

namespace AlviNo.A1Client.Forms.Schema {
	public class ValidationItem {
		public Component VisualComponent {
			get;
			set;
		}

		public string Description {
			get;
			set;
		}

		public bool CanFocus {
			get {
				return ValidationItemDelegating.Current.CanFocus(VisualComponent);
			}
		}

		public ValidationItem() { }

		/// <summary>
		/// The parameterless constructor leaves VisualComponent unset, so the handler may receive
		/// null.
		/// </summary>
		public ValidationItem(Component visualComponent) {
			this.VisualComponent = visualComponent;
		}

		public ValidationItem(Component visualComponent, string description) {
			this.VisualComponent = visualComponent;
			this.Description = description;
		}

		public bool Focus() {
			return ValidationItemDelegating.Current.Focus(VisualComponent);
		}
	}
}
