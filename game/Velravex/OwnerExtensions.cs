namespace Velravex
{
    public static class OwnerExtensions
    {
        /// <summary>
        /// Detaches the entity from its owner, remembering the owner as its last owner.
        /// </summary>
        public static void RemoveOwnerAndKeepAsLast(this GameEntity entity)
        {
            if (!entity.hasOwner)
            {
                return;
            }

            entity.ReplaceLastOwner(entity.owner.OwnerId);
            entity.RemoveOwner();
        }
    }
}
