/// <summary>
/// Hosts the application in Windows Forms, passing delegates that create and run it; the host is
/// disposed once Run returns.
/// </summary>
internal sealed class Program
{
    [System.STAThreadAttribute]
    public static void Main()
    {
        using (var host = new VL.App.WindowsForms.WindowsFormsAppHost<global::_KontrolMlayout_.Main.KontrolMlayoutApplication_B00za1XldhsPdklPQLtQM6>(c => _KontrolMlayout_.Main.KontrolMlayoutApplication_B00za1XldhsPdklPQLtQM6.Create(c), s => _KontrolMlayout_.Main.KontrolMlayoutApplication_B00za1XldhsPdklPQLtQM6.__RunKontrolMlayoutApplication(s))) { host.Run(); }
    }
}
