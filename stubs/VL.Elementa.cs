// Stand-in for VL.Elementa, the widget library, which no registry serves: a small working
// replacement with only the types and members that ControllerPanel and ItemStyle call. Styles
// answer properties by name, widgets keep what their Update gives them and take their fill colour
// from a styleable component, layouts place their children, and the root turns the element tree
// into a layer that reports it. Arguments that the panel passes as fixed settings and that this
// stand-in has no use for (alignments, anchors, flags, components of layouts) are taken and left.
using System;
using System.Collections.Generic;
using _VL_Elementa_Core_.Elementa.Core.Advanced;
using _VL_Elementa_Core_.Elementa.Core.ValueProperty.Advanced;
using _VL_Elementa_Core_.VL.Elementa.Component;
using _VL_Elementa_Core_.VL.Elementa.Style;
using _CoreLibBasics_.Primitive.Advanced.Adaptive;
using NodeContext = global::VL.Core.NodeContext;
using RectangleAnchor = global::VL.Lib.Mathematics.RectangleAnchor;
using Xenko.Core.Mathematics;

namespace Elementa
{
    public enum Layout_VerticalAlignment
    {
        Left,
        Right
    }

    public enum Layout_HorizontalAlignment
    {
        Top
    }

    public enum Layout_Orientation
    {
        Vertical
    }
}

namespace _VL_Elementa_Core_.Elementa.Core.Advanced
{
    /// <summary>An element that a layout places: the room it takes from where it is placed (its offset and size), and the lines it reports when placed at a point.</summary>
    public interface IElementum_I
    {
        Vector2 Extent { get; }

        void Report(List<string> lines, Vector2 at);
    }

    /// <summary>
    /// What the widgets share: position (an offset from where a layout places them), size, the
    /// text a label gives them, and a fill colour, the Foreground_Fill_Color of the first
    /// styleable component whose sheet answers it.
    /// </summary>
    public abstract class Elementum_C : IElementum_I
    {
        Vector2 position;
        global::VL.Lib.Collections.Spread<IComponent_I> components;
        public string Text = "";

        public Vector2 Size { get; private set; }

        public Vector2 Extent => new Vector2(position.X + Size.X, position.Y + Size.Y);

        protected void Take(Vector2 Position, Vector2 Size, global::VL.Lib.Collections.Spread<IComponent_I> Components)
        {
            position = Position;
            this.Size = Size;
            components = Components;
        }

        /// <summary>The widget's value or pressed state, as the report shows it.</summary>
        protected abstract string State { get; }

        public void Report(List<string> lines, Vector2 at)
        {
            var fill = default(Color4);
            for (var i = 0; i < components.Count; i++)
                if (components[i] is Styleable_C styleable && styleable.Sheet != null && styleable.Sheet.TryGetValue("Foreground_Fill_Color", out fill))
                    break;
            var kind = GetType().Name.Replace("_C", "");
            lines.Add(FormattableString.Invariant($"{kind} \"{Text}\" at {at.X + position.X}, {at.Y + position.Y} size {Size.X}, {Size.Y} fill {fill.R}, {fill.G}, {fill.B}, {fill.A} {State}"));
        }
    }
}

namespace _VL_Elementa_Core_.Elementa.Core.ValueProperty.Advanced
{
    public interface IValuePropertyT_I<T>
    {
        T Value { get; set; }
    }
}

namespace _VL_Elementa_Core_.Elementa.Core.ValueProperty.IValuePropertyT.Advanced
{
    public static class _Operations_
    {
        /// <summary>A new value property, holding the type's default until a widget sets it.</summary>
        public static IValuePropertyT_I<T> CreateDefault<T>() => new ValueProperty<T>();

        sealed class ValueProperty<T> : IValuePropertyT_I<T>
        {
            public T Value { get; set; }
        }
    }
}

namespace _VL_Elementa_Core_.VL.Elementa.Style
{
    public interface IStyleProperty_I
    {
        string Name { get; }

        object Value { get; }
    }

    /// <summary>A named style value; Update gives a new record only when name or value differ.</summary>
    public sealed class StyleProperty_R<T> : IStyleProperty_I
    {
        readonly T value;

        StyleProperty_R(string name, T value)
        {
            Name = name;
            this.value = value;
        }

        public string Name { get; }

        object IStyleProperty_I.Value => value;

        public static StyleProperty_R<T> Create<TWitness>(NodeContext Node_Context) where TWitness : struct, IAdaptiveCreateDefault<T> => CreateDefault<TWitness>();

        public static StyleProperty_R<T> CreateDefault<TWitness>() where TWitness : struct, IAdaptiveCreateDefault<T>
        {
            default(TWitness).CreateDefault(out var value);
            return new StyleProperty_R<T>("", value);
        }

        public StyleProperty_R<T> Update(string Name, T Value) => Name == this.Name && EqualityComparer<T>.Default.Equals(Value, value) ? this : new StyleProperty_R<T>(Name, Value);
    }

    /// <summary>A rule holding style properties; empty slots in its spread hold none.</summary>
    public sealed class StyleRule_R
    {
        readonly global::VL.Lib.Collections.Spread<IStyleProperty_I> properties;

        StyleRule_R(global::VL.Lib.Collections.Spread<IStyleProperty_I> properties) => this.properties = properties;

        public static StyleRule_R Create(NodeContext Node_Context) => CreateDefault();

        public static StyleRule_R CreateDefault() => new StyleRule_R(global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<IStyleProperty_I>());

        public StyleRule_R Update(string Name, string Parent, string Style_Class, bool Visible, global::VL.Lib.Collections.Spread<IStyleProperty_I> Properties) => Properties == properties ? this : new StyleRule_R(Properties);

        internal bool TryGetValue(string name, out object value)
        {
            for (var i = 0; i < properties.Count; i++)
                if (properties[i] != null && properties[i].Name == name)
                {
                    value = properties[i].Value;
                    return true;
                }
            value = null;
            return false;
        }
    }

    /// <summary>A style sheet: answers a property by name from its rules, else from its parent.</summary>
    public sealed class StyleSheet_R
    {
        readonly StyleSheet_R parent;
        readonly global::VL.Lib.Collections.Spread<StyleRule_R> rules;

        StyleSheet_R(StyleSheet_R parent, global::VL.Lib.Collections.Spread<StyleRule_R> rules)
        {
            this.parent = parent;
            this.rules = rules;
        }

        public static StyleSheet_R Create(NodeContext Node_Context) => CreateDefault();

        public static StyleSheet_R CreateDefault() => new StyleSheet_R(null, global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<StyleRule_R>());

        public StyleSheet_R Update(StyleSheet_R Parent, global::VL.Lib.Collections.Spread<StyleRule_R> Rules) => Parent == parent && Rules == rules ? this : new StyleSheet_R(Parent, Rules);

        public bool TryGetValue<T>(string name, out T value)
        {
            for (var i = 0; i < rules.Count; i++)
                if (rules[i] != null && rules[i].TryGetValue(name, out var found) && found is T typed)
                {
                    value = typed;
                    return true;
                }
            value = default;
            return parent != null && parent.TryGetValue(name, out value);
        }
    }
}

namespace _VL_Elementa_Core_.VL.Elementa.Component
{
    public interface IComponent_I
    {
    }

    /// <summary>The component that gives a widget a style sheet.</summary>
    public sealed class Styleable_C : IComponent_I
    {
        public StyleSheet_R Sheet { get; private set; }

        public static Styleable_C Create(NodeContext Node_Context) => new Styleable_C();

        public Styleable_C Update(StyleSheet_R Style_Sheet, bool Enabled, string Style_Class)
        {
            Sheet = Style_Sheet;
            return this;
        }
    }
}

namespace _VL_Elementa_Core_.VL.Elementa.Layout
{
    /// <summary>The element a layout gives: its children, each placed at an offset from where the layout is placed.</summary>
    public class Layout_Spectral_C : IElementum_I
    {
        global::VL.Lib.Collections.Spread<IElementum_I> children;
        Vector2[] offsets = new Vector2[0];

        public Vector2 Extent { get; private set; }

        /// <summary>Places the children one after the other from the position, along x or along y, with the gap between them.</summary>
        protected void Place(global::VL.Lib.Collections.Spread<IElementum_I> Children, Vector2 Position, float Gap, bool alongX)
        {
            children = Children;
            offsets = new Vector2[Children.Count];
            var next = 0F;
            var across = 0F;
            for (var i = 0; i < Children.Count; i++)
            {
                var size = Children[i].Extent;
                offsets[i] = alongX ? new Vector2(Position.X + next, Position.Y) : new Vector2(Position.X, Position.Y + next);
                next += (alongX ? size.X : size.Y) + Gap;
                across = Math.Max(across, alongX ? size.Y : size.X);
            }
            var along = Math.Max(0, next - Gap);
            Extent = alongX ? new Vector2(Position.X + along, Position.Y + across) : new Vector2(Position.X + across, Position.Y + along);
        }

        public void Report(List<string> lines, Vector2 at)
        {
            for (var i = 0; i < offsets.Length; i++)
                children[i].Report(lines, new Vector2(at.X + offsets[i].X, at.Y + offsets[i].Y));
        }
    }

    /// <summary>Places its children left to right.</summary>
    public sealed class StackX_Spectral_PoBKHxwon26P4lyZUhkmBC : Layout_Spectral_C
    {
        public static StackX_Spectral_PoBKHxwon26P4lyZUhkmBC Create(NodeContext Node_Context) => new StackX_Spectral_PoBKHxwon26P4lyZUhkmBC();

        public static StackX_Spectral_PoBKHxwon26P4lyZUhkmBC CreateDefault() => new StackX_Spectral_PoBKHxwon26P4lyZUhkmBC();

        public StackX_Spectral_PoBKHxwon26P4lyZUhkmBC Update(global::VL.Lib.Collections.Spread<IElementum_I> Children, Vector2 Position, Vector2 Size, RectangleAnchor Anchor, bool Auto_Size, float Spacing, global::Elementa.Layout_HorizontalAlignment Alignment, bool Enabled, RectangleAnchor Bounds_Alignment, string Style_Class, bool Clip, global::VL.Lib.Collections.Spread<IComponent_I> Components, ref Layout_Spectral_C Output)
        {
            Place(Children, Position, Spacing, true);
            Output = this;
            return this;
        }
    }

    /// <summary>Places its children top to bottom.</summary>
    public sealed class StackY_Spectral_LVQgMfxbl7ZQFsFafPNpbC : Layout_Spectral_C
    {
        public static StackY_Spectral_LVQgMfxbl7ZQFsFafPNpbC Create(NodeContext Node_Context) => new StackY_Spectral_LVQgMfxbl7ZQFsFafPNpbC();

        public static StackY_Spectral_LVQgMfxbl7ZQFsFafPNpbC CreateDefault() => new StackY_Spectral_LVQgMfxbl7ZQFsFafPNpbC();

        public StackY_Spectral_LVQgMfxbl7ZQFsFafPNpbC Update(global::VL.Lib.Collections.Spread<IElementum_I> Children, Vector2 Position, Vector2 Size, RectangleAnchor Anchor, bool Auto_Size, float Spacing, global::Elementa.Layout_VerticalAlignment Alignment, bool Enabled, RectangleAnchor Bounds_Alignment, string Style_Class, bool Clip, global::VL.Lib.Collections.Spread<IComponent_I> Components, ref Layout_Spectral_C Output)
        {
            Place(Children, Position, Spacing, false);
            Output = this;
            return this;
        }
    }

    /// <summary>Places its children top to bottom from the top left of its bounds, with the gap between them.</summary>
    public sealed class DistributeY_Damvqq3VCDFND4pRKzzDac : Layout_Spectral_C
    {
        public static DistributeY_Damvqq3VCDFND4pRKzzDac Create(NodeContext Node_Context) => new DistributeY_Damvqq3VCDFND4pRKzzDac();

        public static DistributeY_Damvqq3VCDFND4pRKzzDac CreateDefault() => new DistributeY_Damvqq3VCDFND4pRKzzDac();

        public DistributeY_Damvqq3VCDFND4pRKzzDac Update(global::VL.Lib.Collections.Spread<IElementum_I> Children, RectangleF Bounds, bool Auto_Size, float Gap, global::Elementa.Layout_VerticalAlignment Alignment, bool Enabled, RectangleAnchor Bounds_Alignment, string Style_Class, bool Clip, global::VL.Lib.Collections.Spread<IComponent_I> Components, ref Layout_Spectral_C Output, ref bool Overflow)
        {
            Place(Children, new Vector2(Bounds.X, Bounds.Y), Gap, false);
            Output = this;
            return this;
        }
    }
}

namespace _VL_Elementa_Core_.VL.Elementa
{
    /// <summary>
    /// The root: turns the element tree into the layer it gives, placed at the transformation's
    /// translation. The layer is the root itself and reports the tree of the last Update.
    /// </summary>
    public sealed class Root_MZy83J60xL4MYUUWseWM0T : global::VL.Skia.ILayer
    {
        IElementum_I element;
        Vector2 origin;

        public static Root_MZy83J60xL4MYUUWseWM0T Create(NodeContext Node_Context) => new Root_MZy83J60xL4MYUUWseWM0T();

        public static Root_MZy83J60xL4MYUUWseWM0T CreateDefault() => new Root_MZy83J60xL4MYUUWseWM0T();

        public Root_MZy83J60xL4MYUUWseWM0T Update(IElementum_I Element, Matrix Transformation, bool Clip, StyleSheet_R Base_Style_Sheet, bool Enabled, bool Debug, bool Visible, ref global::VL.Skia.ILayer Output, ref bool Is_Hovered)
        {
            element = Element;
            origin = new Vector2(Transformation.M41, Transformation.M42);
            Output = this;
            return this;
        }

        public IReadOnlyList<string> Report()
        {
            var lines = new List<string>();
            element?.Report(lines, origin);
            return lines;
        }
    }
}

namespace VL.Elementa.Widget.Rotary.VL.Elementa.Widget
{
    public sealed class Rotary_C : Elementum_C
    {
        float value;

        public static Rotary_C Create(NodeContext Node_Context) => new Rotary_C();

        public Rotary_C Update(Vector2 Position, Vector2 Size, RectangleAnchor Anchor, float Default, float Minimum, float Maximum, float Value, bool Option, IValuePropertyT_I<float> Value_Property, bool Enabled, global::VL.Lib.Collections.Spread<IComponent_I> Components, ref IValuePropertyT_I<float> Value_Property_Out)
        {
            Take(Position, Size, Components);
            (Value_Property_Out = Value_Property).Value = value = Value;
            return this;
        }

        protected override string State => FormattableString.Invariant($"value {value}");
    }
}

namespace VL.Elementa.Widget.Slider.VL.Elementa.Widget
{
    public sealed class Slider_C : Elementum_C
    {
        float value;

        public static Slider_C Create(NodeContext Node_Context) => new Slider_C();

        public Slider_C Update(Vector2 Position, Vector2 Size, RectangleAnchor Anchor, global::Elementa.Layout_Orientation Orientation, IValuePropertyT_I<float> Value_Property, float Default, float Minimum, float Maximum, float Value, bool Option, bool Enabled, global::VL.Lib.Collections.Spread<IComponent_I> Components, ref IValuePropertyT_I<float> Value_Property_Out)
        {
            Take(Position, Size, Components);
            (Value_Property_Out = Value_Property).Value = value = Value;
            return this;
        }

        protected override string State => FormattableString.Invariant($"value {value}");
    }
}

namespace VL.Elementa.Widget.Bang.VL.Elementa.Widget
{
    public sealed class Bang_C : Elementum_C
    {
        bool pressed;

        public static Bang_C Create(NodeContext Node_Context) => new Bang_C();

        public Bang_C Update(Vector2 Position, Vector2 Size, RectangleAnchor Anchor, IValuePropertyT_I<bool> Value_Property, bool Value, bool Option, bool Enabled, global::VL.Lib.Collections.Spread<IComponent_I> Components, ref IValuePropertyT_I<bool> Value_Property_Out)
        {
            Take(Position, Size, Components);
            (Value_Property_Out = Value_Property).Value = pressed = Value;
            return this;
        }

        protected override string State => pressed ? "pressed" : "released";
    }
}

namespace VL.Elementa.Widget.Label.VL.Elementa.Widget
{
    /// <summary>A label: gives, as its element, the child with the label's text.</summary>
    public sealed class Label_B8Zp6x6JOPyMw2Jx2sNO8v
    {
        public static Label_B8Zp6x6JOPyMw2Jx2sNO8v Create(NodeContext Node_Context) => new Label_B8Zp6x6JOPyMw2Jx2sNO8v();

        public Label_B8Zp6x6JOPyMw2Jx2sNO8v Update(IElementum_I Child, string Text, bool Enabled, float Gap, Vector2 Size, global::Elementa.Layout_VerticalAlignment Vertical_Alignment, global::Elementa.Layout_HorizontalAlignment Horizontal_Alignment, global::VL.Lib.Collections.Spread<IComponent_I> Components, ref IElementum_I Output)
        {
            if (Child is Elementum_C widget)
                widget.Text = Text;
            Output = Child;
            return this;
        }
    }
}

namespace _VL_Elementa_
{
    /// <summary>Plain stand-in for the widget library's initializer: it registers nothing here.</summary>
    public sealed class RFpVcPNN2izOKCgwQWWU6QInitializer : global::VL.Core.CompilerServices.AssemblyInitializer<RFpVcPNN2izOKCgwQWWU6QInitializer>
    {
        protected override void RegisterServices(global::VL.Core.IVLFactory factory)
        {
        }
    }
}
