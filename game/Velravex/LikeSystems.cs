/*
 * Feature holding the single system that turns enemy kills into likes.
 */
namespace Velravex
{
    public sealed class LikeSystems : Feature
    {
        public LikeSystems(Contexts contexts) : base("Like")
        {
            Add(new LikeAddLikesSystem(contexts));
        }
    }
}
