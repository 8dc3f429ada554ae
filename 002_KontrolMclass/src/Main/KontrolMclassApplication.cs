/*
 * Starts a Windows Forms host that builds one KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw
 * through Create and steps it through __RunKontrolMclassApplication. Stepping calls Update on the
 * given instance. The application class holds no fields of its own, so Update and __With__ hand
 * back the same object, and each step returns the instance it was given.
 */
using _KontrolMclass_.Main;
using VL.App.WindowsForms;

class Program
{
    /// <summary>
    /// Windows Forms needs the main thread to run in a single-threaded apartment.
    /// </summary>
    [System.STAThread()]
    public static void Main()
    {
        // The first delegate builds the application from a node context and the second runs one
        // step on it. The using block disposes the host once Run returns.
        using (var host = new WindowsFormsAppHost<KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw>(c => KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw.Create(c), s => KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw.__RunKontrolMclassApplication(s)))
        {
            host.Run();
        }
    }
}
namespace _KontrolMclass_.Main
{
    using System;
    using VL.Lib.Collections;
    using VL.Core;
    using VL.Core.CompilerServices;
    
    [Serializable, ProcessNode(Name = "Kontrol-classApplication", Category = "Main", Version = "", Namespace = "", DisplayName = "", GenericTypeArguments = new Type[] {}, TracingId = 2921u, PersistentId = "HGOCT0ckN6uLi2WpGagijw")]
    public class KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw : VLObject
    {
        public KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw(NodeContext context, uint identity) : base(context, identity)
        {
        }
        public KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw __With__()
        {
            // Both branches return this because there are no fields to copy or overwrite.
            if (Context.IsImmutable)
            {
                return this;
            }
            else
            {
                return this;
            }
        }
        
        [CreateNew()]
        public static KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw Create(NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, rather
            // than overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return new KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw(Node_Context, NewIdentity());
        }
        
        public KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw Update()
        {
            return this;
        }
        
        [CreateDefault()]
        public static KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw CreateDefault()
        {
            // Unlike XLcontroller_R.CreateDefault, nothing is cached here: each call builds a new
            // instance with a fresh identity.
            return new KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw(NodeContext.Default, NewIdentity());
        }
        
        public static KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw __RunKontrolMclassApplication(KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw Input_In)
        {
            var _this = (Input_In).Update();
            return _this;
        }
    }
}
