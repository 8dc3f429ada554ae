/*
 * Drives the controller panel and its helpers, and checks what the panel's layer reports. Records
 * builds the input, Expected gives the line each slot should report without its bounds, and Read
 * parses the reported lines into that same text plus their x and y. Together these check the kind,
 * label, fill and state of each widget. The tests also cover row placement, short input, the run
 * step without input, and that a second Update keeps every slot's widget.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using _KontrolMclass_.XL;
using _KontrolMlayout_.XL;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using Xenko.Core.Mathematics;
using Xunit;
using Table = _KontrolMlayout_.XL.ColorTable_HXPxSdLAGdeO8bHlMHXQ99;

public class PanelTests
{
    static readonly Color4[] TableColors = { Table.BlackColor, Table.FullRedColor, Table.LowRedColor, Table.FullGreenColor, Table.LowGreenColor, Table.FullYellowColor, Table.LowYellowColor };

    static Spread<XLcontroller_R> Records(int count)
    {
        var builder = CollectionBuilders.GetBuilder<XLcontroller_R>(null, count);
        for (var i = 0; i < count; i++)
            builder.Add(XLcontroller_R.Create(NodeContext.Default, i).Update(i, i % 7, "L" + i).SetValue(i % 3 - 1));
        return builder.Commit();
    }

    /// <summary>What the widget in the slot should say of the record, but for its bounds.</summary>
    static string Expected(int slot, XLcontroller_R record)
    {
        // Slots 0..23 are expected as knobs, 24..31 as faders and 32..47 as buttons. Only knobs
        // are expected to carry the record's label.
        var kind = slot < 24 ? "Rotary" : slot < 32 ? "Slider" : "Bang";
        var fill = TableColors[record.Color];
        var state = kind == "Bang" ? (record.Value > 0 ? "pressed" : "released") : FormattableString.Invariant($"value {record.Value}");
        return FormattableString.Invariant($"{kind} \"{(kind == "Rotary" ? record.Label : "")}\" fill {fill.R}, {fill.G}, {fill.B}, {fill.A} {state}");
    }

    /// <summary>
    /// Group 1 holds the kind and quoted text, groups 2 and 3 hold x and y, and group 4 holds the
    /// fill and state. The size is matched but not captured, so bounds take no part in the
    /// comparison.
    /// </summary>
    static readonly Regex Line = new Regex(@"^(\w+ "".*"") at (\S+), (\S+) size \S+, \S+ (fill .*)$");

    static List<(string What, float X, float Y)> Read(VL.Skia.ILayer layer) => layer.Report().Select(l => Line.Match(l)).Select(m => (m.Groups[1].Value + " " + m.Groups[4].Value, Number(m.Groups[2].Value), Number(m.Groups[3].Value))).ToList();

    static float Number(string text) => float.Parse(text, System.Globalization.CultureInfo.InvariantCulture);

    [Fact]
    public void Color_table_maps_indices_and_wraps_them()
    {
        var table = Table.Create(NodeContext.Default);
        // With seven colours, index 7 wraps to index 0 (black) and -1 wraps to index 6 (low
        // yellow).
        table.Update(3, out var entry).Update(7, out var wrapped).Update(-1, out var below);
        Assert.Equal(new[] { new Color4(0.2000006F, 1, 0, 1), Table.BlackColor, Table.LowYellowColor }, new[] { entry, wrapped, below });
        var immutable = Table.Create(NodeContext.Default.WithIsImmutable(true)).Update(0, out _);
        // A node made with an immutable context is expected to return itself from Update.
        Assert.Same(immutable, immutable.Update(3, out _));
    }

    [Fact]
    public void Item_style_sheet_answers_the_fill_colour_given()
    {
        var style = ItemStyle_S30wdU9yXH1Ohf6CkJwBtc.Create(NodeContext.Default);
        style = style.Update(Table.FullRedColor, out var first);
        style = style.Update(Table.LowGreenColor, out var second);
        Assert.True(first.TryGetValue("Foreground_Fill_Color", out Color4 firstColor));
        Assert.True(second.TryGetValue("Foreground_Fill_Color", out Color4 secondColor));
        Assert.Equal((Table.FullRedColor, Table.LowGreenColor), (firstColor, secondColor));
        // Updating with the colour it already holds must give back the same sheet instance.
        style.Update(Table.LowGreenColor, out var unchanged);
        Assert.Same(second, unchanged);
    }

    [Fact]
    public void Panel_shows_48_records_as_knobs_faders_and_buttons_top_to_bottom()
    {
        var records = Records(48);
        ControllerPanel.Create(NodeContext.Default).Update(records, out var layer);
        var lines = Read(layer);
        Assert.Equal(Enumerable.Range(0, 48).Select(i => Expected(i, records[i])), lines.Select(l => l.What));
        // Expects eight widgets per row, six rows in all. The first slot of each row lies lower
        // than the slot before it, and every other slot shares its predecessor's y with a larger
        // x.
        for (var i = 0; i < 48; i++)
            if (i % 8 == 0)
                Assert.True(i == 0 || lines[i].Y > lines[i - 1].Y, "row " + i / 8 + " lies below the one before");
            else
                Assert.True(lines[i].Y == lines[i - 1].Y && lines[i].X > lines[i - 1].X, "slot " + i + " lies right of the one before");
    }

    [Fact]
    public void A_short_input_repeats_in_the_first_row_and_defaults_fill_the_rest()
    {
        var records = Records(3);
        ControllerPanel.Create(NodeContext.Default).Update(records, out var layer);
        // With three records, slots 0..7 are expected to show records 0, 1, 2, 0, 1, 2, 0, 1.
        // Every later slot expects a default record.
        var expected = Enumerable.Range(0, 48).Select(i => Expected(i, i < 8 ? records[i % 3] : XLcontroller_R.CreateDefault()));
        Assert.Equal(expected, Read(layer).Select(l => l.What));
    }

    [Fact]
    public void The_run_step_shows_48_default_widgets()
    {
        // The run step is called on a fresh panel that never had Update, so each slot should show
        // a default record.
        var panel = ControllerPanel.__RunGUI(ControllerPanel.Create(NodeContext.Default));
        var expected = Enumerable.Range(0, 48).Select(i => Expected(i, XLcontroller_R.CreateDefault()));
        Assert.Equal(expected, Read(panel.RootLayout).Select(l => l.What));
    }

    /// <summary>
    /// Walks the panel's kept slots in reporting order: knob rows, then faders, then button rows.
    /// </summary>
    static List<object> Widgets(ControllerPanel panel)
    {
        var widgets = new List<object>();
        var rotaryRows = panel.RotaryRows.GetIterator();
        while (rotaryRows.MoveNext(out var row))
            for (var items = row.RotaryItems.GetIterator(); items.MoveNext(out var item);)
                widgets.Add(item.Rotary);
        for (var items = panel.SliderItems.GetIterator(); items.MoveNext(out var item);)
            widgets.Add(item.Slider);
        var bangRows = panel.BangRows.GetIterator();
        while (bangRows.MoveNext(out var row))
            for (var items = row.BangItems.GetIterator(); items.MoveNext(out var item);)
                widgets.Add(item.BangButton);
        return widgets;
    }

    [Fact]
    public void A_second_update_keeps_each_slots_widgets()
    {
        var records = Records(48);
        var panel = ControllerPanel.Create(NodeContext.Default).Update(records, out _);
        var first = Widgets(panel);
        var second = Widgets(panel.Update(records, out _));
        // Forty-eight distinct objects show that each slot has its own widget. Equality with the
        // second walk shows that Update reuses them slot by slot.
        Assert.Equal(48, first.Distinct().Count());
        Assert.Equal(first, second);
    }
}
