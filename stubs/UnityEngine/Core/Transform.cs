// Stand-in for UnityEngine.Transform (Unity engine): parent/children hierarchy and local/world position, rotation, scale.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 localPositionValue;
        internal Quaternion localRotationValue = new Quaternion(0f, 0f, 0f, 1f);
        internal Vector3 localScaleValue = new Vector3(1f, 1f, 1f);

        protected internal Transform()
        {
        }

        public Vector3 localPosition
        {
            get { return localPositionValue; }
            set { localPositionValue = value; }
        }

        public Quaternion localRotation
        {
            get { return localRotationValue; }
            set { localRotationValue = value.Normalized(); }
        }

        public Vector3 localScale
        {
            get { return localScaleValue; }
            set { localScaleValue = value; }
        }

        public Vector3 position
        {
            get { return parentTransform == null ? localPositionValue : parentTransform.TransformPoint(localPositionValue); }
            set { localPositionValue = parentTransform == null ? value : parentTransform.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return parentTransform == null ? localRotationValue : parentTransform.rotation * localRotationValue; }
            set
            {
                Quaternion q = value.Normalized();
                localRotationValue = parentTransform == null ? q : Quaternion.Inverse(parentTransform.rotation) * q;
            }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 localEulerAngles
        {
            get { return localRotationValue.eulerAngles; }
            set { localRotationValue = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale
        {
            // Scales are multiplied down the parent chain and rotation is ignored. A rotated
            // parent with non-uniform scale therefore gives a different value from Unity, which
            // derives lossyScale from the world matrix.
            get
            {
                if (parentTransform == null)
                {
                    return localScaleValue;
                }

                Vector3 p = parentTransform.lossyScale;
                return new Vector3(p.x * localScaleValue.x, p.y * localScaleValue.y, p.z * localScaleValue.z);
            }
        }

        public Vector3 up
        {
            get { return rotation * Vector3.up; }
            set { rotation = FromTo(Vector3.up, value); }
        }

        public Vector3 right
        {
            get { return rotation * Vector3.right; }
            set { rotation = FromTo(Vector3.right, value); }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
        }

        public Vector3 TransformPoint(Vector3 point)
        {
            Vector3 scaled = new Vector3(point.x * localScaleValue.x, point.y * localScaleValue.y, point.z * localScaleValue.z);
            Vector3 r = localRotationValue * scaled;
            Vector3 local = new Vector3(r.x + localPositionValue.x, r.y + localPositionValue.y, r.z + localPositionValue.z);
            return parentTransform == null ? local : parentTransform.TransformPoint(local);
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 local = parentTransform == null ? point : parentTransform.InverseTransformPoint(point);
            Vector3 d = new Vector3(local.x - localPositionValue.x, local.y - localPositionValue.y, local.z - localPositionValue.z);
            Vector3 r = Quaternion.Inverse(localRotationValue) * d;
            return new Vector3(Div(r.x, localScaleValue.x), Div(r.y, localScaleValue.y), Div(r.z, localScaleValue.z));
        }

        private static float Div(float a, float b)
        {
            return b == 0f ? 0f : a / b;
        }

        /// <summary>The shortest rotation taking direction from to direction to (up and right setters).</summary>
        private static Quaternion FromTo(Vector3 from, Vector3 to)
        {
            float fl = from.magnitude;
            float tl = to.magnitude;
            if (fl == 0f || tl == 0f)
            {
                return Quaternion.identity;
            }

            Vector3 c = Vector3.Cross(from, to);
            float w = fl * tl + Vector3.Dot(from, to);
            if (w < 1e-6f * fl * tl)
            {
                // Opposite directions: half turn about z (the game is 2D) or x.
                return System.Math.Abs(from.z) < 0.9f * fl ? new Quaternion(0f, 0f, 1f, 0f) : new Quaternion(1f, 0f, 0f, 0f);
            }

            return new Quaternion(c.x, c.y, c.z, w).Normalized();
        }

        // ---- hierarchy ----

        public Transform parent
        {
            get { return parentTransform; }
            set { SetParent(value, true); }
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (t.parentTransform != null)
                {
                    t = t.parentTransform;
                }

                return t;
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            // A bad index throws the list's ArgumentOutOfRangeException. Unity throws a
            // UnityException for a child index out of bounds.
            return children[index];
        }

        public void SetParent(Transform parent)
        {
            SetParent(parent, true);
        }

        public void SetParent(Transform parent, bool worldPositionStays)
        {
            if (parent == parentTransform)
            {
                return;
            }

            for (Transform t = parent; t != null; t = t.parentTransform)
            {
                if (t == this)
                {
                    Debug.LogError("Cannot make a transform a child of itself or of its own children.");
                    return;
                }
            }

            bool wasActive = gameObjectRef.activeInHierarchy;
            Vector3 worldPos = position;
            Quaternion worldRot = rotation;
            Vector3 worldScale = lossyScale;
            SceneManagement.SceneData oldScene = root.gameObjectRef.sceneData;

            parentTransform?.children.Remove(this);
            parentTransform = parent;
            if (parent != null)
            {
                parent.children.Add(this);
            }
            else
            {
                gameObjectRef.sceneData = oldScene;
            }

            if (worldPositionStays)
            {
                position = worldPos;
                rotation = worldRot;
                if (parent != null)
                {
                    Vector3 p = parent.lossyScale;
                    localScaleValue = new Vector3(Div(worldScale.x, p.x), Div(worldScale.y, p.y), Div(worldScale.z, p.z));
                }
                else
                {
                    localScaleValue = worldScale;
                }
            }

            if (wasActive != gameObjectRef.activeInHierarchy)
            {
                EngineLoop.RefreshHierarchy(gameObjectRef);
            }
        }

        public int GetSiblingIndex()
        {
            // A root transform always reports 0 here. Unity keeps an order among a scene's root
            // objects and returns the root's place in it.
            return parentTransform == null ? 0 : parentTransform.children.IndexOf(this);
        }

        public void SetSiblingIndex(int index)
        {
            // Root transforms are left in place here. Unity reorders a root object among its
            // scene's root objects.
            if (parentTransform == null)
            {
                return;
            }

            List<Transform> list = parentTransform.children;
            list.Remove(this);
            list.Insert(System.Math.Max(0, System.Math.Min(index, list.Count)), this);
        }

        /// <summary>Finds a child by name, or by a path of names separated by '/'.</summary>
        public Transform Find(string n)
        {
            Transform current = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = null;
                foreach (Transform child in current.children)
                {
                    if (child.name == part)
                    {
                        next = child;
                        break;
                    }
                }

                if (next == null)
                {
                    return null;
                }

                current = next;
            }

            return current;
        }

        public IEnumerator GetEnumerator()
        {
            // A copy of the children is enumerated, so children added or removed during a foreach
            // are not seen. Unity's enumerator reads children live by index.
            return children.ToArray().GetEnumerator();
        }

        // ---- engine ----

        internal virtual void CopyLocalFrom(Transform source)
        {
            localPositionValue = source.localPositionValue;
            localRotationValue = source.localRotationValue;
            localScaleValue = source.localScaleValue;
        }

        /// <summary>Puts a RectTransform in this transform's place in the hierarchy (AddComponent&lt;RectTransform&gt;).</summary>
        internal void ReplaceWith(Transform replacement)
        {
            replacement.CopyLocalFrom(this);
            replacement.parentTransform = parentTransform;
            if (parentTransform != null)
            {
                parentTransform.children[parentTransform.children.IndexOf(this)] = replacement;
            }

            replacement.children.AddRange(children);
            foreach (Transform child in children)
            {
                child.parentTransform = replacement;
            }

            children.Clear();
            parentTransform = null;
            destroyed = true;
        }
    }

    public sealed class RectTransform : Transform
    {
        public Vector2 sizeDelta { get; set; } = new Vector2(100f, 100f);

        public Vector2 pivot { get; set; } = new Vector2(0.5f, 0.5f);

        public Vector2 anchorMin { get; set; } = new Vector2(0.5f, 0.5f);

        public Vector2 anchorMax { get; set; } = new Vector2(0.5f, 0.5f);

        /// <summary>Kept equal to localPosition's x and y (anchors are not laid out).</summary>
        public Vector2 anchoredPosition
        {
            get { return new Vector2(localPositionValue.x, localPositionValue.y); }
            set { localPositionValue = new Vector3(value.x, value.y, localPositionValue.z); }
        }

        public Rect rect
        {
            get
            {
                Vector2 size = sizeDelta;
                Vector2 p = pivot;
                // The size comes from sizeDelta alone. In Unity the size also adds the anchors'
                // span of the parent rect, so stretched anchors give a different rect here.
                return new Rect(-p.x * size.x, -p.y * size.y, size.x, size.y);
            }
        }

        /// <summary>Corners in world space: bottom-left, top-left, top-right, bottom-right.</summary>
        public void GetWorldCorners(Vector3[] fourCornersArray)
        {
            Rect r = rect;
            fourCornersArray[0] = TransformPoint(new Vector3(r.x, r.y, 0f));
            fourCornersArray[1] = TransformPoint(new Vector3(r.x, r.y + r.height, 0f));
            fourCornersArray[2] = TransformPoint(new Vector3(r.x + r.width, r.y + r.height, 0f));
            fourCornersArray[3] = TransformPoint(new Vector3(r.x + r.width, r.y, 0f));
        }

        internal override void CopyLocalFrom(Transform source)
        {
            base.CopyLocalFrom(source);
            if (source is RectTransform rt)
            {
                sizeDelta = rt.sizeDelta;
                pivot = rt.pivot;
                anchorMin = rt.anchorMin;
                anchorMax = rt.anchorMax;
            }
        }
    }
}
