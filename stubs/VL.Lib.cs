// Stand-in for VL's core libraries (VL.CoreLib: collections, runtime, primitive, mathematics and
// the basic operations), which no registry serves: a small working replacement holding only the
// members that the four parts call, written from those callers and their comments.
using System;
using System.Globalization;
using System.Linq;
using VL.Core;
using VL.Core.CompilerServices;

namespace VL.Lib.Collections
{
    /// <summary>An immutable list of items.</summary>
    public sealed class Spread<T>
    {
        internal static readonly Spread<T> Empty = new Spread<T>(new T[0]);
        internal readonly T[] items;

        internal Spread(T[] items) => this.items = items;

        public int Count => items.Length;

        public T this[int index] => items[index];
    }

    public static class SpreadNodes
    {
        /// <summary>The part of the range start .. start + count that exists in the input.</summary>
        public static Spread<T> GetSpread<T>(Spread<T> input, int start, int count)
        {
            var from = Math.Min(Math.Max(start, 0), input.Count);
            var to = Math.Max(from, Math.Min(start + count, input.Count));
            return new Spread<T>(input.items.Skip(from).Take(to - from).ToArray());
        }

        /// <summary>The item at the index, wrapped into the spread's range; the default only for an empty spread.</summary>
        public static T GetSlice<T>(Spread<T> input, T defaultValue, int index)
        {
            var count = input.Count;
            return count == 0 ? defaultValue : input[(index % count + count) % count];
        }
    }
}

namespace _VL_Collections_.Collections.Spread
{
    using VL.Lib.Collections;

    public static class _Operations_
    {
        public static Spread<T> CreateDefault<T>() => Spread<T>.Empty;

        /// <summary>The spread of one pin group is that group.</summary>
        public static Spread<T> Cons<T>(Spread<T> input) => input;
    }
}

namespace VL.Lib.Runtime
{
    /// <summary>
    /// Keeps one item per slot from call to call: an iterator gives back last call's item for each
    /// slot, Commit records this call's items in slot order, and disposing the manager disposes them.
    /// </summary>
    public sealed class ImmutableLifetimeManager<T> : IDisposable
    {
        public static readonly ImmutableLifetimeManager<T> Default = new ImmutableLifetimeManager<T>(new T[0]);
        readonly T[] items;

        ImmutableLifetimeManager(T[] items) => this.items = items;

        public Iterator GetIterator() => new Iterator(this);

        public void Dispose()
        {
            foreach (var item in items)
                CompilationHelper.SafeDispose(item);
        }

        public sealed class Iterator
        {
            readonly ImmutableLifetimeManager<T> manager;
            readonly System.Collections.Generic.List<T> items = new System.Collections.Generic.List<T>();

            internal Iterator(ImmutableLifetimeManager<T> manager) => this.manager = manager;

            /// <summary>Moves to the next slot and gives last call's item for it; false when none is left.</summary>
            public bool MoveNext(out T item)
            {
                var found = items.Count < manager.items.Length;
                item = found ? manager.items[items.Count] : default;
                if (found)
                    items.Add(item);
                return found;
            }

            /// <summary>Fills the next slot with a new item.</summary>
            public void Add(T item) => items.Add(item);

            /// <summary>Replaces the current slot's item.</summary>
            public void Update(T item) => items[items.Count - 1] = item;

            public ImmutableLifetimeManager<T> Commit() => items.SequenceEqual(manager.items) ? manager : new ImmutableLifetimeManager<T>(items.ToArray());
        }
    }
}

namespace VL.Lib.Primitive.IfRegion
{
    /// <summary>The state of an if region, stored from one call to the next.</summary>
    public sealed class ImmutableManager<T> : IDisposable
    {
        public static readonly ImmutableManager<T> Default = new ImmutableManager<T>(false, default);
        readonly bool hasState;
        readonly T state;

        ImmutableManager(bool hasState, T state)
        {
            this.hasState = hasState;
            this.state = state;
        }

        /// <summary>False until a state was stored.</summary>
        public bool GetState(out T state)
        {
            state = this.state;
            return hasState;
        }

        public ImmutableManager<T> Update(T state) => hasState && Equals(state, this.state) ? this : new ImmutableManager<T>(true, state);

        public void Dispose() => CompilationHelper.SafeDispose(state);
    }
}

namespace VL.Lib.Primitive
{
    public static class StringExtensions
    {
        /// <summary>Reads a float in the invariant culture; text that does not parse gives false and 0.</summary>
        public static bool TryParse(string input, out float value) => float.TryParse(input, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
    }

    public static class IntegerConversions
    {
        public static float ToFloat32(float input) => input;
    }
}

namespace VL.Lib.Primitive.Object
{
    public static class ObjectHelpers
    {
        /// <summary>Writes the float in the invariant culture, in the form that reads back to the same value.</summary>
        public static string ToString(float input) => input.ToString("R", CultureInfo.InvariantCulture);
    }
}

namespace VL.Lib.Mathematics
{
    public enum RectangleAnchor
    {
        TopLeft
    }
}

namespace _CoreLibBasics_.Color.RGBA
{
    public static class _Operations_
    {
        public static Xenko.Core.Mathematics.Color4 CreateDefault() => default;
    }
}

namespace _CoreLibBasics_._2D.Vector2
{
    public static class _Operations_
    {
        public static Xenko.Core.Mathematics.Vector2 CreateDefault() => default;
    }
}

namespace _CoreLibBasics_._2D.RectangleAnchor
{
    public static class _Operations_
    {
        public static VL.Lib.Mathematics.RectangleAnchor CreateDefault() => default;
    }
}

namespace _CoreLibBasics_._3D.Matrix
{
    public static class _Operations_
    {
        public static Xenko.Core.Mathematics.Matrix CreateDefault() => Xenko.Core.Mathematics.Matrix.Identity;
    }
}

namespace _CoreLibBasics_.Primitive.Advanced.Adaptive
{
    /// <summary>Supplies a type's default value to generic nodes.</summary>
    public interface IAdaptiveCreateDefault<T>
    {
        void CreateDefault(out T Output);
    }
}

namespace _VL_CoreLib_
{
    /// <summary>Plain stand-in for the core library's initializer: the library registers nothing here.</summary>
    public sealed class LMFQrbYrtQvO4pn4vSywS3Initializer : AssemblyInitializer<LMFQrbYrtQvO4pn4vSywS3Initializer>
    {
        protected override void RegisterServices(IVLFactory factory)
        {
        }
    }
}
