// Stand-in for the maker's framework (IwbZero, not served here): ToInt of an enum value.
using System;

namespace IwbZero.ToolCommon.StringModel
{
    public static class EnumExtensions
    {
        public static int ToInt(this Enum value)
        {
            return Convert.ToInt32(value);
        }
    }
}
