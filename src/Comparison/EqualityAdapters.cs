/*
 * Adapts F#'s built-in structural equality and hashing, or a supplied IEqualityComparer<K>, into
 * F# function values: an equality function of two keys and a hash function of one key. Equality
 * adapters derive from the optimized two-argument closure type and hash adapters from the plain
 * function type. Comparer-backed adapters forward every call to the comparer given at
 * construction, while generic ones keep no state.
 */
using Microsoft.FSharp.Core;
using System;
using System.Collections.Generic;

namespace Comparison
{
    internal static class EqualityAdapters
    {
        [Serializable]
        internal class GenericEqualityClosure<K> : OptimizedClosures.FSharpFunc<K, K, bool>
        {
            internal GenericEqualityClosure() { }
            /// <summary>
            /// Overriding the two-argument Invoke lets a caller applying both keys at once reach
            /// this method directly, with no partial application built first.
            /// </summary>
            public override bool Invoke(K x, K y)
            {
                // Uses the structural equality behind F#'s = operator, so tuples, records, unions
                // and arrays compare by content.
                return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<K>(x, y);
            }
        }

        [Serializable]
        internal class GenericHashClosure<K> : FSharpFunc<K, int>
        {
            internal GenericHashClosure() { }
            public override int Invoke(K x)
            {
                // Matches F#'s hash function, so keys equal under the generic equality get equal
                // hashes.
                return LanguagePrimitives.HashCompare.GenericHashIntrinsic<K>(x);
            }
        }

        [Serializable]
        internal class ComparerEqualityClosure<K> : OptimizedClosures.FSharpFunc<K, K, bool>
        {
            /// <summary>
            /// Never checked for null; a null comparer fails on the first Invoke.
            /// </summary>
            public IEqualityComparer<K> comparer;
            internal ComparerEqualityClosure(IEqualityComparer<K> comparer)
            {
                this.comparer = comparer;
            }
            public override bool Invoke(K x, K y)
            {
                // The comparer alone decides; with StringComparer.OrdinalIgnoreCase, "a" and "A"
                // are equal.
                return comparer.Equals(x, y);
            }
        }

        [Serializable]
        internal class ComparerHashClosure<K> : FSharpFunc<K, int>
        {
            public IEqualityComparer<K> comparer;
            internal ComparerHashClosure(IEqualityComparer<K> comparer)
            {
                this.comparer = comparer;
            }
            public override int Invoke(K x)
            {
                // Must agree with the same comparer's Equals, or hash lookups miss equal keys.
                return comparer.GetHashCode(x);
            }
        }

        [Serializable]
        internal class GenericEqualityFunction<K> : OptimizedClosures.FSharpFunc<K, K, bool>
        {
            internal GenericEqualityFunction() { }
            public override bool Invoke(K x, K y)
            {
                // Same structural equality as GenericEqualityClosure.
                return LanguagePrimitives.HashCompare.GenericEqualityIntrinsic<K>(x, y);
            }
        }

        [Serializable]
        internal class GenericHashFunction<K> : FSharpFunc<K, int>
        {
            internal GenericHashFunction() { }
            public override int Invoke(K x)
            {
                return LanguagePrimitives.HashCompare.GenericHashIntrinsic<K>(x);
            }
        }

        [Serializable]
        internal class ComparerEqualityFunction<K> : OptimizedClosures.FSharpFunc<K, K, bool>
        {
            public IEqualityComparer<K> comparer;
            internal ComparerEqualityFunction(IEqualityComparer<K> comparer)
            {
                this.comparer = comparer;
            }
            public override bool Invoke(K x, K y)
            {
                return comparer.Equals(x, y);
            }
        }

        [Serializable]
        internal class ComparerHashFunction<K> : FSharpFunc<K, int>
        {
            public IEqualityComparer<K> comparer;
            internal ComparerHashFunction(IEqualityComparer<K> comparer)
            {
                this.comparer = comparer;
            }
            public override int Invoke(K x)
            {
                // Same hashing rule as ComparerHashClosure.
                return comparer.GetHashCode(x);
            }
        }
    }
}
