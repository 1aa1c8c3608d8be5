/*
 * View contract switched between an empty state and a state showing a count of actors inside.
 */
namespace Velravex
{
    public interface IAreaOfInterestView
    {
        void SetEmpty();
        void SetWithActorsInside(int actorsCount);
    }
}
