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
            set { localRotationValue = QMath.Normalize(value); }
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
            get { return parentTransform == null ? localRotationValue : QMath.Mul(parentTransform.rotation, localRotationValue); }
            set
            {
                Quaternion q = QMath.Normalize(value);
                localRotationValue = parentTransform == null ? q : QMath.Mul(QMath.Inverse(parentTransform.rotation), q);
            }
        }

        public Vector3 eulerAngles
        {
            get { return QMath.ToEuler(rotation); }
            set { rotation = QMath.FromEuler(value.x, value.y, value.z); }
        }

        public Vector3 localEulerAngles
        {
            get { return QMath.ToEuler(localRotationValue); }
            set { localRotationValue = QMath.FromEuler(value.x, value.y, value.z); }
        }

        public Vector3 lossyScale
        {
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
            get { return QMath.Rotate(rotation, new Vector3(0f, 1f, 0f)); }
            set { rotation = QMath.FromTo(new Vector3(0f, 1f, 0f), value); }
        }

        public Vector3 right
        {
            get { return QMath.Rotate(rotation, new Vector3(1f, 0f, 0f)); }
            set { rotation = QMath.FromTo(new Vector3(1f, 0f, 0f), value); }
        }

        public Vector3 forward
        {
            get { return QMath.Rotate(rotation, new Vector3(0f, 0f, 1f)); }
        }

        public Vector3 TransformPoint(Vector3 point)
        {
            Vector3 scaled = new Vector3(point.x * localScaleValue.x, point.y * localScaleValue.y, point.z * localScaleValue.z);
            Vector3 r = QMath.Rotate(localRotationValue, scaled);
            Vector3 local = new Vector3(r.x + localPositionValue.x, r.y + localPositionValue.y, r.z + localPositionValue.z);
            return parentTransform == null ? local : parentTransform.TransformPoint(local);
        }

        public Vector3 InverseTransformPoint(Vector3 point)
        {
            Vector3 local = parentTransform == null ? point : parentTransform.InverseTransformPoint(point);
            Vector3 d = new Vector3(local.x - localPositionValue.x, local.y - localPositionValue.y, local.z - localPositionValue.z);
            Vector3 r = QMath.Rotate(QMath.Inverse(localRotationValue), d);
            return new Vector3(Div(r.x, localScaleValue.x), Div(r.y, localScaleValue.y), Div(r.z, localScaleValue.z));
        }

        private static float Div(float a, float b)
        {
            return b == 0f ? 0f : a / b;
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
            return parentTransform == null ? 0 : parentTransform.children.IndexOf(this);
        }

        public void SetSiblingIndex(int index)
        {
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

    /// <summary>Quaternion arithmetic used by Transform (Unity's Euler order: z, then x, then y).</summary>
    internal static class QMath
    {
        private const float Deg = 57.29578f;

        public static Quaternion Mul(Quaternion a, Quaternion b)
        {
            return new Quaternion(
                a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
                a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
                a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        public static Quaternion Inverse(Quaternion q)
        {
            float n = q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w;
            if (n <= 0f)
            {
                return new Quaternion(0f, 0f, 0f, 1f);
            }

            return new Quaternion(-q.x / n, -q.y / n, -q.z / n, q.w / n);
        }

        public static Quaternion Normalize(Quaternion q)
        {
            float n = (float)System.Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
            if (n <= 1e-12f)
            {
                return new Quaternion(0f, 0f, 0f, 1f);
            }

            return new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
        }

        public static Vector3 Rotate(Quaternion q, Vector3 v)
        {
            float x2 = q.x * 2f, y2 = q.y * 2f, z2 = q.z * 2f;
            float xx = q.x * x2, yy = q.y * y2, zz = q.z * z2;
            float xy = q.x * y2, xz = q.x * z2, yz = q.y * z2;
            float wx = q.w * x2, wy = q.w * y2, wz = q.w * z2;
            return new Vector3(
                (1f - (yy + zz)) * v.x + (xy - wz) * v.y + (xz + wy) * v.z,
                (xy + wz) * v.x + (1f - (xx + zz)) * v.y + (yz - wx) * v.z,
                (xz - wy) * v.x + (yz + wx) * v.y + (1f - (xx + yy)) * v.z);
        }

        private static Quaternion Axis(float degrees, float ax, float ay, float az)
        {
            double half = degrees / Deg * 0.5;
            float s = (float)System.Math.Sin(half);
            return new Quaternion(ax * s, ay * s, az * s, (float)System.Math.Cos(half));
        }

        public static Quaternion FromEuler(float x, float y, float z)
        {
            return Mul(Axis(y, 0f, 1f, 0f), Mul(Axis(x, 1f, 0f, 0f), Axis(z, 0f, 0f, 1f)));
        }

        public static Vector3 ToEuler(Quaternion q)
        {
            float m12 = 2f * (q.y * q.z - q.w * q.x);
            float m02 = 2f * (q.x * q.z + q.w * q.y);
            float m22 = 1f - 2f * (q.x * q.x + q.y * q.y);
            float m10 = 2f * (q.x * q.y + q.w * q.z);
            float m11 = 1f - 2f * (q.x * q.x + q.z * q.z);
            float sx = System.Math.Max(-1f, System.Math.Min(1f, -m12));
            float x = (float)System.Math.Asin(sx) * Deg;
            float y = (float)System.Math.Atan2(m02, m22) * Deg;
            float z = (float)System.Math.Atan2(m10, m11) * Deg;
            return new Vector3(Wrap(x), Wrap(y), Wrap(z));
        }

        private static float Wrap(float a)
        {
            a %= 360f;
            return a < 0f ? a + 360f : a + 0f;
        }

        public static Quaternion FromTo(Vector3 from, Vector3 to)
        {
            float fl = (float)System.Math.Sqrt(from.x * from.x + from.y * from.y + from.z * from.z);
            float tl = (float)System.Math.Sqrt(to.x * to.x + to.y * to.y + to.z * to.z);
            if (fl == 0f || tl == 0f)
            {
                return new Quaternion(0f, 0f, 0f, 1f);
            }

            float cx = from.y * to.z - from.z * to.y;
            float cy = from.z * to.x - from.x * to.z;
            float cz = from.x * to.y - from.y * to.x;
            float w = fl * tl + (from.x * to.x + from.y * to.y + from.z * to.z);
            if (w < 1e-6f * fl * tl)
            {
                // Opposite directions: half turn about z (the game is 2D) or x.
                return System.Math.Abs(from.z) < 0.9f * fl ? new Quaternion(0f, 0f, 1f, 0f) : new Quaternion(1f, 0f, 0f, 0f);
            }

            return Normalize(new Quaternion(cx, cy, cz, w));
        }
    }
}
