/*
 * Sets up the factory for this assembly: first it runs the CoreLib and Skia initializers with the
 * same factory, then it registers this assembly's two types.
 */
using VL.Core;

namespace _XLclass_
{
    public sealed class AWkesvEcbuwPiV8XkmeCWJInitializer : VL.Core.CompilerServices.AssemblyInitializer<AWkesvEcbuwPiV8XkmeCWJInitializer>
    {
        protected sealed override void RegisterServices(VL.Core.IVLFactory factory)
        {
            VL.Core.CompilerServices.AssemblyInitializer<_VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer>.Default.Init(factory);
            VL.Core.CompilerServices.AssemblyInitializer<_VL_Skia_.TTuiw20kKkCQVOiomg84XZInitializer>.Default.Init(factory);
            #region Factory Entries
            // Each type is registered under the name given and the string "Main", with null as the
            // last argument.
            factory.RegisterType(typeof(_XLclass_.Main.XLrecord_R), "XLrecord", "Main", null);
            factory.RegisterType(typeof(_XLclass_.Main.XLclassApplication_HGOCT0ckN6uLi2WpGagijw), "XLclassApplication", "Main", null);
            #endregion
        }
    }
}
