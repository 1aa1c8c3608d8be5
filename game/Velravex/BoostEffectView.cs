/*
 * Switches emission on or off, all at once, for the looping particle systems set in the inspector.
 */
using Sirenix.Utilities;
using UnityEngine;

namespace Velravex
{
	public class BoostEffectView : MonoBehaviour
	{
		[SerializeField] private ParticleSystem[] _loopParticleSystems;

		public void Enable()
		{
			_loopParticleSystems.ForEach(x => x.SetEmit(true));
		}

		public void Disable()
		{
			_loopParticleSystems.ForEach(x => x.SetEmit(false));
		}
	}
}
