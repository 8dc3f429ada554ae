/*
 * Holds one controller's label, ID, color and float value as an immutable record. Every change
 * goes through __With__, which returns the current object when nothing differs. When any field
 * differs and the context is immutable, it returns a copy that keeps the same Identity. Update
 * replaces ID, color and label, SetValue replaces only the value, and Dispose_ replaces ID and
 * color. Callers must keep the returned instance, because in the immutable case the original is
 * left unchanged.
 */
using System;

namespace _KontrolMclass_.XL
{
    using System;
    using VL.Lib.Collections;
    using VL.Core;
    using VL.Core.CompilerServices;
    
    [Serializable, ProcessNode(Name = "XLcontroller", Category = "XL", Version = "", Namespace = "_KontrolMclass_.XL", DisplayName = "", GenericTypeArguments = new Type[] {}, TracingId = 2739u, IsImmutable = true, PersistentId = "JWEnnVTyGD9LtJtbu2vL61")]
    public class XLcontroller_R : VLObject, IDisposable
    {
        [ProcessPinInfo(PersistentId = "F2Pfm8gKQwzP6XBZRwISzL", TracingId = 2748u)]
        public string Label;
        [ProcessPinInfo(PersistentId = "UIiiB6crtuOQWF8fj991n1", TracingId = 2754u)]
        public int ID;
        [ProcessPinInfo(PersistentId = "LwwEroJjdbTMHVQmKD5sh5", TracingId = 2779u)]
        public int Color;
        [ProcessPinInfo(PersistentId = "GrFZ0G9ANSuMMoPU8AgSVv", TracingId = 2750u)]
        public float Value;
        static XLcontroller_R __DEFAULT__;
        
        // The context is passed on with its immutable flag set, so instances built here take the
        // copying branch of __With__.
        public XLcontroller_R(NodeContext context, uint identity, int Color, int ID, string Label, float Value) : base(context.WithIsImmutable(true), identity)
        {
            this.Color = Color;
            this.ID = ID;
            this.Label = Label;
            this.Value = Value;
        }
        
        public XLcontroller_R __With__(int Color, int ID, string Label, float Value)
        {
            if (Context.IsImmutable)
            {
                // Strings are compared by value. For example, SetValue(0.5F) on a controller whose
                // Value is 0.5 returns this. SetValue(0.7F) returns a new object with Value 0.7
                // and the same Identity.
                return (!(Color == this.Color && ID == this.ID && !(Label != this.Label) && Value == this.Value)) ? (new XLcontroller_R(Context, Identity, Color, ID, Label, Value)) : this;
            }
            else
            {
                // In this branch the fields are overwritten in place, so every holder of this
                // reference sees the change.
                this.Color = Color;
                this.ID = ID;
                this.Label = Label;
                this.Value = Value;
                return this;
            }
        }
        
        public static XLcontroller_R Create(NodeContext Node_Context, int ID_In)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Only the ID comes from the caller. Color and Value start at 0 and Label starts
            // empty.
            return new XLcontroller_R(Node_Context, NewIdentity(), 0, ID_In, "", 0F);
        }
        
        public XLcontroller_R Update(int ID_In, int Color_In, string Label_In)
        {
            var _this = this;
            // The current Value is carried over, so Update never changes it. Use SetValue for
            // that.
            return (_this).__With__(Color_In, ID_In, Label_In, Value);
        }
        
        // Only reads the fields. It returns this unchanged, so it can sit inside a chain of calls.
        public XLcontroller_R Split(out float Value_Out, out int ID_Out, out int Color_Out, out string Label_Out)
        {
            var _this = this;
            var __ID_Out__ = ID;
            var __Color_Out__ = Color;
            var __Value_Out__ = Value;
            var __Label_Out__ = Label;
            Value_Out = __Value_Out__;
            ID_Out = __ID_Out__;
            Color_Out = __Color_Out__;
            Label_Out = __Label_Out__;
            return _this;
        }
        
        public XLcontroller_R SetValue(float Value_In)
        {
            var _this = this;
            return (_this).__With__(Color, ID, Label, Value_In);
        }
        
        public XLcontroller_R Dispose_(int ID_In, int Color_In)
        {
            var _this = this;
            // Label and Value are kept, and only ID and Color are replaced.
            return (_this).__With__(Color_In, ID_In, Label, Value);
        }
        
        [CreateDefault()]
        public static XLcontroller_R CreateDefault()
        {
            // The first call builds the default and stores it in __DEFAULT__. Later calls return
            // that same shared instance.
            return __DEFAULT__ ?? (__DEFAULT__ = new XLcontroller_R(NodeContext.Default, NewIdentity(), 0, 0, "", 0F));
        }
        
        [CreateNew()]
        public static XLcontroller_R __Create__(NodeContext Node_Context_In)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Same as Create, with the ID fixed at 0.
            var ID_In = 0;
            var _result = Create(Node_Context_In, ID_In);
            return _result;
        }
        
        public static XLcontroller_R __RunXLcontroller(XLcontroller_R Input_In)
        {
            var _this = Input_In;
            return _this;
        }
        void IDisposable.Dispose()
        {
            // Disposal goes through Dispose_ with both ID and Color set to 0.
            var _this = Dispose_(0, 0);
        }
    }
}
