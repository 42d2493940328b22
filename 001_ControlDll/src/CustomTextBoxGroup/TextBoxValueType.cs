namespace ControlDll.CustomTextBoxGroup
{
    /// <summary>
    /// 控件数据值类型。The code tells apart four kinds (Range, Double, Int, 字符串 for text); the
    /// other names are further names of the double kind, or of the integer kind for the integer names.
    /// </summary>
    public enum TextBoxValueType
    {
        Range,
        Double,
        Int,
        字符串,

        DOUBLE = Double,
        Decimal = Double,
        DECIMAL = Double,
        LONG_VALUETYPE = Double,
        PositiveRealNumber = Double,
        realNumB = Double,
        REAL = Double,
        Real = Double,
        Double_E = Double,
        FloatType = Double,
        Float = Double,
        MinFloat = Double,
        Number = Double,
        NonNegative = Double,
        PositiveValue = Double,
        SUPER = Double,
        数值类型 = Double,
        大于零的浮点数 = Double,
        正浮点数 = Double,
        非负整数 = Double,

        Integer = Int,
        IntPositiveValue = Int
    }
}
