/*
 * Registers services with a VL factory: the two library initializers run first, then two node
 * types from this program are added. XLcontroller_R is registered under "XLcontroller" in category
 * "XL", and KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw under "Kontrol-classApplication" in
 * category "Main".
 */
namespace _KontrolMclass_
{
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Lib.Collections;
    
    public sealed class AWkesvEcbuwPiV8XkmeCWJInitializer : AssemblyInitializer<AWkesvEcbuwPiV8XkmeCWJInitializer>
    {
        protected sealed override void RegisterServices(IVLFactory factory)
        {
            // VL.CoreLib.vl.LMFQrbYrtQvO4pn4vSywS3.dll
            _VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer.Default.Init(factory);
            
            // VL.Skia.vl.TTuiw20kKkCQVOiomg84XZ.dll
            _VL_Skia_.TTuiw20kKkCQVOiomg84XZInitializer.Default.Init(factory);
            // The second and third arguments match the Name and Category in each type's
            // ProcessNode attribute.
            factory.RegisterType(typeof(_KontrolMclass_.XL.XLcontroller_R), "XLcontroller", "XL", null);
            factory.RegisterType(typeof(_KontrolMclass_.Main.KontrolMclassApplication_HGOCT0ckN6uLi2WpGagijw), "Kontrol-classApplication", "Main", null);
        }
    }
}
