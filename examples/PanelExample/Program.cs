// Example: builds controller records from the command line, one argument per controller in the
// form Type:ID:Color:Label:Value (XL enum names, for instance Pot1:o1:GREEN:Cutoff:0.75), hands
// them to the GUI node and prints what its layer holds, one line per widget.
using System;
using System.Globalization;
using VL.Core;
using VL.Core.CompilerServices;

static class PanelExample
{
    static void Main(string[] args)
    {
        var context = NodeContext.Default;
        var records = CollectionBuilders.GetBuilder<_KontrolMclass_.XL.XLcontroller_R>(null, args.Length);
        foreach (var arg in args)
        {
            var fields = arg.Split(new[] { ':' }, 5);
            var record = _XLclass_.Main.XLrecord_R.Create(context).ChangeController(
                (XL.enums.Type)Enum.Parse(typeof(XL.enums.Type), fields[0]),
                (XL.enums.ID)Enum.Parse(typeof(XL.enums.ID), fields[1]),
                (XL.enums.Color)Enum.Parse(typeof(XL.enums.Color), fields[2]), fields[3], out _);
            if (fields[4] != "")
                record = record.ChangeValue(float.Parse(fields[4], CultureInfo.InvariantCulture));
            record.Update(out var value, out var id, out var color, out var label);
            records.Add(_KontrolMclass_.XL.XLcontroller_R.Create(context, id).Update(id, color, label).SetValue(value));
        }
        _KontrolMlayout_.XL.ControllerPanel.Create(context).Update(records.Commit(), out var layer);
        foreach (var line in layer.Report())
            Console.WriteLine(line);
    }
}
