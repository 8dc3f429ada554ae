/*
 * Registers this assembly's services with a VL factory. It first runs the initializers of four
 * other assemblies through their Default instances, then registers three types under the XL
 * category and the application type under Main, each under a node name that differs from its type
 * name.
 */
namespace _KontrolMlayout_
{
    using System.Runtime.CompilerServices;
    using VL.Lib.Collections;
    using VL.Core;
    using VL.Core.CompilerServices;

    public sealed class N85OdfgtFiHLDIXU3fZOURInitializer : VL.Core.CompilerServices.AssemblyInitializer<_KontrolMlayout_.N85OdfgtFiHLDIXU3fZOURInitializer>
    {
        protected sealed override void RegisterServices(IVLFactory factory)
        {
            // The other assemblies are initialized before the RegisterType calls below. Each one
            // is reached through the static Default instance of its initializer type.
            VL.Core.CompilerServices.AssemblyInitializer<_VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<_VL_Skia_.TTuiw20kKkCQVOiomg84XZInitializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<_VL_Elementa_.RFpVcPNN2izOKCgwQWWU6QInitializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<_KontrolMclass_.AWkesvEcbuwPiV8XkmeCWJInitializer>.Default.Init(factory);

            // Each type is registered under a node name and the category XL or Main.
            factory.RegisterType(typeof(global::_KontrolMlayout_.XL.ColorTable_HXPxSdLAGdeO8bHlMHXQ99), "ColorTable", "XL", default);
            factory.RegisterType(typeof(global::_KontrolMlayout_.XL.ItemStyle_S30wdU9yXH1Ohf6CkJwBtc), "ItemStyle", "XL", default);
            // ControllerPanel is registered under the node name GUI, not under its type name.
            factory.RegisterType(typeof(global::_KontrolMlayout_.XL.ControllerPanel), "GUI", "XL", default);
            factory.RegisterType(typeof(global::_KontrolMlayout_.Main.KontrolMlayoutApplication_B00za1XldhsPdklPQLtQM6), "Kontrol-layoutApplication", "Main", default);
        }

        public N85OdfgtFiHLDIXU3fZOURInitializer() : base()
        {
        }
    }
}
