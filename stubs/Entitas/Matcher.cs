// Stand-in for Entitas.Matcher<TEntity> and its interfaces (Entitas ECS): all-of / any-of / none-of component conditions with value equality.
using System.Linq;

namespace Entitas
{
    public interface IMatcher<TEntity> where TEntity : class, IEntity
    {
        /// <summary>Every index the matcher looks at (all-of, any-of and none-of together).</summary>
        int[] indices { get; }

        bool Matches(TEntity entity);
    }

    public interface ICompoundMatcher<TEntity> : IMatcher<TEntity> where TEntity : class, IEntity
    {
        int[] allOfIndices { get; }
        int[] anyOfIndices { get; }
        int[] noneOfIndices { get; }
    }

    public interface INoneOfMatcher<TEntity> : ICompoundMatcher<TEntity> where TEntity : class, IEntity
    {
    }

    public interface IAnyOfMatcher<TEntity> : INoneOfMatcher<TEntity> where TEntity : class, IEntity
    {
        INoneOfMatcher<TEntity> NoneOf(params int[] indices);
        INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers);
    }

    public interface IAllOfMatcher<TEntity> : IAnyOfMatcher<TEntity> where TEntity : class, IEntity
    {
        IAnyOfMatcher<TEntity> AnyOf(params int[] indices);
        IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers);
    }

    /// <summary>
    /// An entity matches when it has all of the all-of components, at least one any-of component
    /// (if any are given) and none of the none-of components. Two matchers with the same index sets
    /// are equal, so a context hands out one group per condition.
    /// </summary>
    public class Matcher<TEntity> : IAllOfMatcher<TEntity> where TEntity : class, IEntity
    {
        int[] _indices;
        int[] _allOfIndices;
        int[] _anyOfIndices;
        int[] _noneOfIndices;
        int _hash;
        bool _isHashCached;

        /// <summary>Only used for printing: index i is shown as componentNames[i].</summary>
        public string[] componentNames { get; set; }

        public int[] allOfIndices => _allOfIndices;
        public int[] anyOfIndices => _anyOfIndices;
        public int[] noneOfIndices => _noneOfIndices;

        public int[] indices => _indices ?? (_indices = Merge(_allOfIndices, _anyOfIndices, _noneOfIndices) ?? new int[0]);

        Matcher()
        {
        }

        public static IAllOfMatcher<TEntity> AllOf(params int[] indices) => new Matcher<TEntity> { _allOfIndices = Merge(indices) };

        public static IAllOfMatcher<TEntity> AllOf(params IMatcher<TEntity>[] matchers)
        {
            var matcher = (Matcher<TEntity>)AllOf(MergeIndices(matchers));
            matcher.TakeComponentNames(matchers);
            return matcher;
        }

        public static IAnyOfMatcher<TEntity> AnyOf(params int[] indices) => new Matcher<TEntity> { _anyOfIndices = Merge(indices) };

        public static IAnyOfMatcher<TEntity> AnyOf(params IMatcher<TEntity>[] matchers)
        {
            var matcher = (Matcher<TEntity>)AnyOf(MergeIndices(matchers));
            matcher.TakeComponentNames(matchers);
            return matcher;
        }

        /// <summary>A new matcher with this one's conditions and extra all-of indices (see MatcherExtensions.AllOf).</summary>
        internal Matcher<TEntity> WithMoreAllOf(IMatcher<TEntity>[] matchers)
        {
            var matcher = new Matcher<TEntity>
            {
                _allOfIndices = Merge(_allOfIndices, MergeIndices(matchers)),
                _anyOfIndices = _anyOfIndices,
                _noneOfIndices = _noneOfIndices,
                componentNames = componentNames
            };
            matcher.TakeComponentNames(matchers);
            return matcher;
        }

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params int[] indices)
        {
            _anyOfIndices = Merge(indices);
            Changed();
            return this;
        }

        IAnyOfMatcher<TEntity> IAllOfMatcher<TEntity>.AnyOf(params IMatcher<TEntity>[] matchers)
        {
            TakeComponentNames(matchers);
            return ((IAllOfMatcher<TEntity>)this).AnyOf(MergeIndices(matchers));
        }

        public INoneOfMatcher<TEntity> NoneOf(params int[] indices)
        {
            _noneOfIndices = Merge(indices);
            Changed();
            return this;
        }

        public INoneOfMatcher<TEntity> NoneOf(params IMatcher<TEntity>[] matchers)
        {
            TakeComponentNames(matchers);
            return NoneOf(MergeIndices(matchers));
        }

        public bool Matches(TEntity entity)
        {
            return (_allOfIndices == null || entity.HasComponents(_allOfIndices))
                && (_anyOfIndices == null || entity.HasAnyComponent(_anyOfIndices))
                && (_noneOfIndices == null || !entity.HasAnyComponent(_noneOfIndices));
        }

        void Changed()
        {
            _indices = null;
            _isHashCached = false;
        }

        void TakeComponentNames(IMatcher<TEntity>[] matchers)
        {
            componentNames = componentNames ?? matchers.OfType<Matcher<TEntity>>().Select(m => m.componentNames).FirstOrDefault(n => n != null);
        }

        static int[] MergeIndices(IMatcher<TEntity>[] matchers)
        {
            // In this stub every index of every given matcher is merged, so compound matchers are
            // accepted. Entitas throws a MatcherException when a matcher passed here has other
            // than exactly one index.
            return matchers.SelectMany(m => m.indices).ToArray();
        }

        /// <summary>Sorted, distinct union of the given index lists; null when empty.</summary>
        static int[] Merge(params int[][] lists)
        {
            var merged = lists.Where(l => l != null).SelectMany(l => l).Distinct().OrderBy(i => i).ToArray();
            // In this stub an empty list becomes null, which drops that condition in Matches.
            // Entitas keeps an empty sorted array instead. For example, AnyOf() with no indices
            // matches every entity here but none in Entitas, because HasAnyComponent on an empty
            // array returns false.
            return merged.Length > 0 ? merged : null;
        }

        public override bool Equals(object obj)
        {
            var other = obj as Matcher<TEntity>;
            if (other == null || other.GetHashCode() != GetHashCode())
            {
                return false;
            }
            return SameIndices(_allOfIndices, other._allOfIndices)
                && SameIndices(_anyOfIndices, other._anyOfIndices)
                && SameIndices(_noneOfIndices, other._noneOfIndices);
        }

        static bool SameIndices(int[] a, int[] b) => a == null || b == null ? a == b : a.SequenceEqual(b);

        public override int GetHashCode()
        {
            if (!_isHashCached)
            {
                var hash = GetType().GetHashCode();
                hash = HashIndices(hash, _allOfIndices, 647);
                hash = HashIndices(hash, _anyOfIndices, 293);
                hash = HashIndices(hash, _noneOfIndices, 571);
                _hash = hash;
                _isHashCached = true;
            }
            return _hash;
        }

        static int HashIndices(int hash, int[] indices, int factor)
        {
            if (indices != null)
            {
                foreach (var index in indices)
                {
                    hash ^= index * factor;
                }
                hash ^= indices.Length * 997;
            }
            return hash;
        }

        /// <summary>For example "AllOf(Enemy).NoneOf(Destroyed)".</summary>
        public override string ToString()
        {
            var parts = new[] { Describe("AllOf", _allOfIndices), Describe("AnyOf", _anyOfIndices), Describe("NoneOf", _noneOfIndices) };
            return string.Join(".", parts.Where(p => p != null));
        }

        string Describe(string prefix, int[] indices)
        {
            if (indices == null)
            {
                return null;
            }
            var names = indices.Select(i => componentNames != null && i < componentNames.Length ? componentNames[i] : i.ToString());
            return prefix + "(" + string.Join(", ", names) + ")";
        }
    }

    public static class MatcherExtensions
    {
        /// <summary>
        /// Not in Entitas itself: "GameMatcher.X.AllOf(GameMatcher.Y)" builds a new matcher that also
        /// requires Y. The cached matcher X is left unchanged.
        /// </summary>
        public static IAllOfMatcher<TEntity> AllOf<TEntity>(this IMatcher<TEntity> matcher, params IMatcher<TEntity>[] matchers)
            where TEntity : class, IEntity
        {
            return ((Matcher<TEntity>)matcher).WithMoreAllOf(matchers);
        }
    }
}
