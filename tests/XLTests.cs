/*
 * xUnit tests for three areas: the numeric codes of the enum members, the copy-on-change
 * controller and record types, and the order in which the generated initializers register types.
 * Controller and record instances are built with NodeContext.Default. Each change returns an
 * instance that the next assertion reads back through Split or Update.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using _KontrolMclass_.XL;
using _XLclass_.Main;
using VL.Core;
using XL;
using Xunit;

public class XLTests
{
    [Fact]
    public void Codes_are_the_members_positions()
    {
        Assert.Equal(new[] { 0, 3, 6 }, new[] { enums.EnumType(enums.Type.Pot1), enums.EnumType(enums.Type.Fader), enums.EnumType(enums.Type.Extra) });
        Assert.Equal(new[] { 0, 7 }, new[] { enums.EnumID(enums.ID.o1), enums.EnumID(enums.ID.o8) });
        Assert.Equal(new[] { 0, 1, 6 }, new[] { enums.EnumColor(enums.Color.Black), enums.EnumColor(enums.Color.RED), enums.EnumColor(enums.Color.yellow) });
    }

    [Fact]
    public void Controller_keeps_its_value_and_copies_on_change()
    {
        var created = XLcontroller_R.Create(NodeContext.Default, 5);
        var valued = created.SetValue(0.5F);
        var updated = valued.Update(9, 2, "Cutoff");
        updated.Split(out var value, out var id, out var color, out var label);
        Assert.Equal((0.5F, 9, 2, "Cutoff"), (value, id, color, label));
        // Dispose_ replaces only the id and color, so the value and label set above survive into
        // the result.
        updated.Dispose_(1, 4).Split(out value, out id, out color, out label);
        Assert.Equal((0.5F, 1, 4, "Cutoff"), (value, id, color, label));

        // Updating with the values already held returns the same instance, not a copy.
        Assert.Same(updated, updated.Update(9, 2, "Cutoff"));
        Assert.NotSame(created, valued);
        // The copy made by SetValue keeps its Identity, while the original still reads 0.
        Assert.Equal(created.Identity, valued.Identity);
        Assert.Equal(0F, created.Value);
    }

    [Fact]
    public void Record_packs_the_controller_and_gives_its_value_back()
    {
        var culture = Thread.CurrentThread.CurrentCulture;
        // de-DE uses a comma as decimal separator, so the value round trip below runs under a
        // non-invariant culture; finally restores the thread's culture even if an assertion fails.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            var record = XLrecord_R.Create(NodeContext.Default).ChangeController(enums.Type.Pot3, enums.ID.o4, enums.Color.GREEN, "Cutoff", out var packed);
            Assert.Equal(19, packed);
            record.ChangeValue(1F / 3).Update(out var value, out var id, out var color, out var label);
            Assert.Equal((1F / 3, 19, 3, "Cutoff"), (value, id, color, label));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
        XLrecord_R.Create(NodeContext.Default).Update(out var empty, out _, out _, out _);
        // A record built with non-numeric text "abc" is expected to report 0, the same as an empty
        // record.
        new XLrecord_R(NodeContext.Default, 1, 0, 0, "", "abc").Update(out var text, out _, out _, out _);
        Assert.Equal((0F, 0F), (empty, text));
    }
}

public class RegistrationTests
{
    sealed class Factory : IVLFactory
    {
        public readonly List<string> Names = new List<string>();

        /// <summary>
        /// Records each registration as "category.name" so the tests can compare order and count.
        /// </summary>
        public void RegisterType(Type type, string name, string category, string tags) => Names.Add(category + "." + name);
    }

    static List<string> Register(Action<IVLFactory> init)
    {
        var factory = new Factory();
        // Init runs twice on one factory, so the expected lists only match if repeated calls add
        // no names.
        init(factory);
        init(factory);
        return factory.Names;
    }

    [Fact]
    public void Each_initializer_registers_its_dependencies_types_first_and_once()
    {
        var mclass = new[] { "XL.XLcontroller", "Main.Kontrol-classApplication" };
        Assert.Equal(mclass, Register(_KontrolMclass_.AWkesvEcbuwPiV8XkmeCWJInitializer.Default.Init));
        Assert.Equal(new[] { "Main.XLrecord", "Main.XLclassApplication" }, Register(_XLclass_.AWkesvEcbuwPiV8XkmeCWJInitializer.Default.Init));
        Assert.Equal(new[] { mclass[0], mclass[1], "XL.ColorTable", "XL.ItemStyle", "XL.GUI", "Main.Kontrol-layoutApplication" }, Register(_KontrolMlayout_.N85OdfgtFiHLDIXU3fZOURInitializer.Default.Init));
    }
}
