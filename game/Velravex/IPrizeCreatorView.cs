/*
 * Describes a view that receives one or more prize objects, then hands the prize out.
 */
using UnityEngine;
namespace Velravex {
    public interface IPrizeCreatorView
    {
        void HookUpPrize(params GameObject [] prizeView);
        void GivePrize();
    }
}
