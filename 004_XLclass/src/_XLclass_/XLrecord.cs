/*
 * Defines a record holding a color code, an ID, a label and a string value, plus an application
 * class with no state. The record's Create and CreateDefault start it with zeros and empty
 * strings. ChangeValue and ChangeController compute new field values and pass them to __With__,
 * which returns this, a copy or the same object changed in place, depending on the context. Update
 * reads the fields back and parses Value as a float. The application class's Update returns the
 * object itself, and __RunXLclassApplication is the entry the host delegate calls.
 */
using System;
using VL.Lib.Collections;

namespace _XLclass_
{
    namespace Main
    {
        #region PrimaryNode
        [Serializable]
        [global::VL.Core.ElementAttribute(TracingId = 514009, PersistentId = "JWEnnVTyGD9LtJtbu2vL61", IsImmutable = true)]
        public class XLrecord_R: VL.Core.VLObject
        {
            [global::VL.Core.ElementAttribute(PersistentId = "LSkzwPmHJmsMwFxaB1W27h", TracingId = 514055)]
            public int Color; 
            
            [global::VL.Core.ElementAttribute(PersistentId = "QbAxeXJd9SxOaew9zRpZQa", TracingId = 514047)]
            public int ID; 
            
            [global::VL.Core.ElementAttribute(PersistentId = "SsDFA5l1G6WPGEalgohHvX", TracingId = 514013)]
            public string Label; 
            
            [global::VL.Core.ElementAttribute(PersistentId = "OJBEWPMJUtBQBXochEUEFQ", TracingId = 514015)]
            public string Value; 
            
            /// <summary>
            /// The context goes through WithIsImmutable(true) before it reaches the base
            /// constructor, so the Context that __With__ later checks comes from that call; the
            /// identity is kept as given.
            /// </summary>
            public XLrecord_R(global::VL.Core.NodeContext context, uint identity, int Color, int ID, string Label, string Value) : base(context.WithIsImmutable(true), identity)
            {
                this.Color = Color; 
                this.ID = ID; 
                this.Label = Label; 
                this.Value = Value; 
            }
        
            /// <summary>
            /// If the context is immutable, this returns this when all four values equal the
            /// current ones (string == compares content), otherwise a new record with the same
            /// Context and Identity. If the context is not immutable, it overwrites the fields and
            /// returns this. Callers must keep the returned instance.
            /// </summary>
            public XLrecord_R __With__(int Color, int ID, string Label, string Value)
            {
                if (this.Context.IsImmutable)
                    return Color == this.Color && ID == this.ID && Label == this.Label && Value == this.Value ? this : new XLrecord_R(this.Context, this.Identity, Color, ID, Label, Value);
                else
                {
                    this.Color = Color;
                    this.ID = ID;
                    this.Label = Label;
                    this.Value = Value;
                    return this;
                }
            }
        
            [global::VL.Core.CompilerServices.CreateNewAttribute()]
            public static XLrecord_R Create(global::VL.Core.NodeContext Node_Context)
            {
                // Throws InsufficientExecutionStackException instead of overflowing the stack when
                // creation is nested too deeply.
                global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
                // A new record starts with Color 0, ID 0 and empty Label and Value, and takes its
                // identity from NewIdentity().
                return new XLrecord_R(Node_Context, NewIdentity(), 0, 0, "", "");
            }
        
            #region Update Node & ToString
            /// <summary>
            /// Only reads: it copies the fields to the outputs and returns this without changing
            /// anything.
            /// </summary>
            public XLrecord_R Update(out float Value_Out, out int ID_Out, out int Color_Out, out string Label_Out)
            #pragma warning disable 612, 618
            {
                string LabelLabel_Out = Label;
                string ValueString = Value;
                bool TryToFloat32ResultTryToFloat32;
                float TryToFloat32ValueTryToFloat32;
                // Value is parsed as a float, and the parsed number is what reaches Value_Out.
                TryToFloat32ResultTryToFloat32 = VL.Lib.Primitive.StringExtensions.TryParse( ValueString, out TryToFloat32ValueTryToFloat32);
                int IDID_Out = ID;
                float Value_OutFloat32 = VL.Lib.Primitive.IntegerConversions.ToFloat32(TryToFloat32ValueTryToFloat32);
                Value_Out = Value_OutFloat32;
                ID_Out = IDID_Out;
                Color_Out = Color;
                Label_Out = LabelLabel_Out;
                return this;
            #pragma warning restore 612, 618
            }
        
            /// <summary>
            /// Stores the float as its string form and keeps Color, ID and Label, so Update later
            /// parses the value back from this string.
            /// </summary>
            public XLrecord_R ChangeValue(float Value_In)
            #pragma warning disable 612, 618
            {
                string Value_OutQualified = VL.Lib.Primitive.Object.ObjectHelpers.ToString( Value_In);
                return __With__(Color, ID, Label, Value_OutQualified);
            #pragma warning restore 612, 618
            }
        
            /// <summary>
            /// Packs two enum codes into one number, ID = EnumType(Type_In) * 8 + EnumID(ID_In);
            /// for example, type code 2 and ID code 3 give 2 * 8 + 3 = 19. That number is both
            /// written to ID_2_Out and stored. Color becomes EnumColor(Color_In), Label is replaced
            /// and Value is kept.
            /// </summary>
            public XLrecord_R ChangeController(XL.enums.Type Type_In, XL.enums.ID ID_In, XL.enums.Color Color_In, string Label_In, out int ID_2_Out)
            #pragma warning disable 612, 618
            {
                int Color_2_OutcontextTag = XL.enums.EnumColor( Color_In);
                int Type_2_OutcontextTag = XL.enums.EnumType(Type_In);
                int B = 8;
                int I_1contextTag = Type_2_OutcontextTag * B;
                int ID_2_OutcontextTag = XL.enums.EnumID(ID_In);
                int A_2contextTag = I_1contextTag + ID_2_OutcontextTag;
                ID_2_Out = A_2contextTag;
                return __With__(Color_2_OutcontextTag, A_2contextTag, Label_In, Value);
            #pragma warning restore 612, 618
            }
        
        #pragma warning disable 101, 108, 114
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static new _XLclass_.Main.XLrecord_R CreateDefault()
        {
            // Builds the default record on the first call and returns that same cached instance on
            // every later call.
            return __DEFAULT__ ?? (__DEFAULT__ = Constructor());
        
            global::_XLclass_.Main.XLrecord_R Constructor()
            {
                return
                new global::_XLclass_.Main.XLrecord_R(global::VL.Core.NodeContext.Default, NewIdentity(), 0, 0, "", "")
                ;
            }
        }
        #pragma warning restore 101, 108, 114
        
        /// <summary>
        /// Holds the shared default record; it stays null until CreateDefault first runs.
        /// </summary>
        private static XLrecord_R __DEFAULT__;
        
            /// <summary>
            /// Runs Update once on the given record, discards its outputs and returns what Update
            /// returns, which is the input record itself.
            /// </summary>
            public static XLrecord_R __RunXLrecord(XLrecord_R Input_In)
            {
                #pragma warning disable 612, 618
                float Value_Out_Out;
                int ID_Out_Out;
                int Color_Out_Out;
                string Label_Out_Out;
        
                var OutputOut = Input_In.Update(out Value_Out_Out, out ID_Out_Out, out Color_Out_Out, out Label_Out_Out);
                return OutputOut;
                #pragma warning restore 612, 618
            }
        #endregion
        }
        #endregion
    }
}

namespace _XLclass_
{
    namespace Main
    {
        #region PrimaryNode
        [Serializable]
        [global::VL.Core.ElementAttribute(TracingId = 514104, PersistentId = "HGOCT0ckN6uLi2WpGagijw")]
        public class XLclassApplication_HGOCT0ckN6uLi2WpGagijw: VL.Core.VLObject
        {
        
            
            
            /// <summary>
            /// The application holds no fields, so the constructor only passes the context and
            /// identity to the base class.
            /// </summary>
            public XLclassApplication_HGOCT0ckN6uLi2WpGagijw(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
            {
            }
        
            public XLclassApplication_HGOCT0ckN6uLi2WpGagijw __With__()
            {
                return this;
            }
        
            [global::VL.Core.CompilerServices.CreateNewAttribute()]
            public static XLclassApplication_HGOCT0ckN6uLi2WpGagijw Create(global::VL.Core.NodeContext Node_Context)
            {
                // Guards against running out of stack during nested creation, as in the record's
                // Create.
                global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
                return new XLclassApplication_HGOCT0ckN6uLi2WpGagijw(Node_Context, NewIdentity());
            }
        
            #region Update Node & ToString
            /// <summary>
            /// Does no work and returns the same instance, so each run leaves the application
            /// unchanged.
            /// </summary>
            public XLclassApplication_HGOCT0ckN6uLi2WpGagijw Update()
            #pragma warning disable 612, 618
            {
                return this;
            #pragma warning restore 612, 618
            }
            #endregion
        
        #pragma warning disable 101, 108, 114
        [global::VL.Core.CompilerServices.CreateDefaultAttribute()]
        public static new _XLclass_.Main.XLclassApplication_HGOCT0ckN6uLi2WpGagijw CreateDefault()
        {
            // Unlike the record's CreateDefault, this builds a new instance with the default
            // context on every call and caches nothing.
            return
            new global::_XLclass_.Main.XLclassApplication_HGOCT0ckN6uLi2WpGagijw(global::VL.Core.NodeContext.Default, NewIdentity())
            ;
        }
        #pragma warning restore 101, 108, 114
        
            /// <summary>
            /// Calls Update once and returns its result, which is the same instance that was passed
            /// in.
            /// </summary>
            public static XLclassApplication_HGOCT0ckN6uLi2WpGagijw __RunXLclassApplication(XLclassApplication_HGOCT0ckN6uLi2WpGagijw Input_In)
            {
                #pragma warning disable 612, 618
                XLclassApplication_HGOCT0ckN6uLi2WpGagijw OutputOut = Input_In.Update();
                return OutputOut;
                #pragma warning restore 612, 618
            }
        }
        #endregion
    }
}
