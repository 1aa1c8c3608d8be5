// Stand-in for Entitas.Unity.EntityLink (Entitas Unity integration): ties a GameObject to an entity and retains it while linked.
using UnityEngine;

namespace Entitas.Unity
{
    public class EntityLink : MonoBehaviour
    {
        IEntity _entity;

        public IEntity entity { get { return _entity; } }

        public void Link(IEntity entity)
        {
            if (_entity != null)
            {
                throw new EntitasException("EntityLink is already linked to " + _entity + "!", "Please call gameObject.Unlink() first.");
            }
            _entity = entity;
            _entity.Retain(this);
        }

        public void Unlink()
        {
            if (_entity == null)
            {
                throw new EntitasException("EntityLink is already unlinked!", "This EntityLink was not linked to an entity.");
            }
            _entity.Release(this);
            _entity = null;
        }

        public override string ToString()
        {
            return "EntityLink(" + (_entity != null ? _entity.ToString() : "null") + ")";
        }
    }

    public static class EntityLinkExtension
    {
        public static EntityLink GetEntityLink(this GameObject gameObject)
        {
            return gameObject.GetComponent<EntityLink>();
        }

        /// <summary>Adds an EntityLink to the GameObject when it has none, then links the entity.</summary>
        public static EntityLink Link(this GameObject gameObject, IEntity entity)
        {
            var link = gameObject.GetEntityLink();
            if (link == null)
            {
                link = gameObject.AddComponent<EntityLink>();
            }
            link.Link(entity);
            return link;
        }

        public static void Unlink(this GameObject gameObject)
        {
            gameObject.GetEntityLink().Unlink();
        }
    }
}
