/*
 * Declares three enums with eight IDs, seven types and seven colors, plus helpers that return each
 * member's integer, which counts from zero in declaration order.
 */
using System;

namespace XL
{
    public static class enums
    {
        public enum ID
        {
            o1,
            o2,
            o3,
            o4,
            o5,
            o6,
            o7,
            o8
        };

        public enum Type
        {
            Pot1,
            Pot2,
            Pot3,
            Fader,
            Button1,
            Button2,
            Extra
        };

        public enum Color
        {
            /// <summary>
            /// Case tells members apart, so RED is 1 and red is 2.
            /// </summary>
            Black,RED,red,GREEN,green,YELLOW,yellow
        };

        public static int EnumType(enums.Type e) { return (int)e; }
        public static int EnumID(enums.ID e) { return (int)e; }
        public static int EnumColor(enums.Color e) { return (int)e; }
    }
}
