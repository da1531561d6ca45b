/*
 * Wraps F# functions that convert a value to or from a list of strings so that they fit a
 * signature whose data is a pair of that list and a string-to-string map. The deserializing
 * adapter discards the map and passes only the list to the wrapped function. The serializing
 * adapter pairs the wrapped function's list with an empty map.
 */
using System;

namespace Serialization
{
    static class SerializationAdapters
    {
        [Serializable]
        internal sealed class DeserializerAdapter<T> : Microsoft.FSharp.Core.FSharpFunc<Tuple<Microsoft.FSharp.Collections.FSharpList<string>, Microsoft.FSharp.Collections.FSharpMap<string, string>>, T>
        {
            public Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<string>, T> Deserializer;
            [System.Diagnostics.DebuggerNonUserCode]
            internal DeserializerAdapter(Microsoft.FSharp.Core.FSharpFunc<Microsoft.FSharp.Collections.FSharpList<string>, T> deserializer)
            {
                this.Deserializer = deserializer;
            }
            /// <summary>
            /// The map in Item2 is ignored, so two inputs with the same list but different maps
            /// give the same result.
            /// </summary>
            public override T Invoke(Tuple<Microsoft.FSharp.Collections.FSharpList<string>, Microsoft.FSharp.Collections.FSharpMap<string, string>> x)
            {
                return Deserializer.Invoke(x.Item1);
            }
        }
        [Serializable]
        internal sealed class SerializerAdapter<T> : Microsoft.FSharp.Core.FSharpFunc<T, Tuple<Microsoft.FSharp.Collections.FSharpList<string>, Microsoft.FSharp.Collections.FSharpMap<string, string>>>
        {
            public Microsoft.FSharp.Core.FSharpFunc<T, Microsoft.FSharp.Collections.FSharpList<string>> Serializer;
            [System.Diagnostics.DebuggerNonUserCode]
            internal SerializerAdapter(Microsoft.FSharp.Core.FSharpFunc<T, Microsoft.FSharp.Collections.FSharpList<string>> serializer)
            {
                this.Serializer = serializer;
            }
            public override Tuple<Microsoft.FSharp.Collections.FSharpList<string>, Microsoft.FSharp.Collections.FSharpMap<string, string>> Invoke(T x)
            {
                // Because the map is always empty, no information is carried beyond what the
                // wrapped serializer returns.
                return new Tuple<Microsoft.FSharp.Collections.FSharpList<string>, Microsoft.FSharp.Collections.FSharpMap<string, string>>(Serializer.Invoke(x), Microsoft.FSharp.Collections.MapModule.Empty<string, string>());
            }
        }
    }
}
