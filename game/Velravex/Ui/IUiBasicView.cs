/*
 * Basic UI view that can show itself or hide at once.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Events;

namespace Velravex.Ui {
    public interface IUiBasicView {
        void Show();
        void HideImmediate();
    }
}
