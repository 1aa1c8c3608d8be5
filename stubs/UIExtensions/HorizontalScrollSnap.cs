// Stand-in for UnityEngine.UI.Extensions.HorizontalScrollSnap (Unity UI Extensions): keeps the current page index only.
namespace UnityEngine.UI.Extensions
{
    /// <summary>
    /// Page index only, floored at zero; unlike the library, nothing scrolls.
    /// </summary>
    public abstract class ScrollSnapBase : MonoBehaviour
    {
        public int CurrentPage { get; private set; }

        public void ChangePage(int page)
        {
            CurrentPage = page < 0 ? 0 : page;
        }

        public void NextScreen()
        {
            ChangePage(CurrentPage + 1);
        }

        public void PreviousScreen()
        {
            ChangePage(CurrentPage - 1);
        }

        public void UpdateLayout()
        {
        }
    }

    public class HorizontalScrollSnap : ScrollSnapBase
    {
    }
}
