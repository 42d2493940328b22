/*
 * Declares an attribute allowed only on properties, holding one flag that its constructor sets and
 * that cannot change afterwards.
 */
using System;

namespace GALNONIA.common
{
    /// <summary>
    /// 属性导出标记：IsExport 为 false 的设备属性不写入输入文件。
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyAttribute : Attribute
    {
        public PropertyAttribute(bool isExport)
        {
            IsExport = isExport;
        }

        public bool IsExport { get; }
    }
}
