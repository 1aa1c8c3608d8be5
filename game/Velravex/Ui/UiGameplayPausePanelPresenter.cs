using UnityEngine;
using UnityEngine.Serialization;

namespace Velravex.Ui {
	/// <summary>
	/// Base for pause panels that list one player's items and expose their first element for
	/// selection.
	/// </summary>
	public abstract class UiGameplayPausePanelPresenter 
	  : UiPresenter {
		
		//converts whatever game needs to be displayed to ui elements
		public virtual void Setup(GameEntity playerEntity) {}
		
		public abstract bool HasAnyElement { get; }
		
		public abstract UiPauseElement FirstElement { get; } 
	} 
}
