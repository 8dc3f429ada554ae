/*
 * Starts the app by building a Windows Forms host for XLclassApplication_HGOCT0ckN6uLi2WpGagijw
 * from a create delegate and a run delegate, then runs it and disposes the host afterwards.
 */
using System;
using VL.App.WindowsForms;

static class Program
{
    [STAThread]
    public static void Main()
    {
        using (var appHost = new WindowsFormsAppHost<_XLclass_.Main.XLclassApplication_HGOCT0ckN6uLi2WpGagijw>(c => _XLclass_.Main.XLclassApplication_HGOCT0ckN6uLi2WpGagijw.Create(c),  s => _XLclass_.Main.XLclassApplication_HGOCT0ckN6uLi2WpGagijw.__RunXLclassApplication(s)))
        {
            appHost.Run();
        }
    }
}
