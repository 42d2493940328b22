/*
 * Reads and writes the sectioned DORAST input text. Reading happens in two steps: GetTotalDataBlk
 * copies the header and scalar settings into a DorastInfo, and GetDeviceDataBlk splits the
 * #parameter section into "$" blocks, builds the matching Device_DORAST subclass for each and
 * fills its properties by reflection through LoadDeviceData. Writing reverses this: FillDateToInfo
 * copies form control values into the info object, and CreateInpFile emits the sections in the
 * order the reader expects. CreateDeviceDataString serializes each device, and GetNuclideInfo
 * supplies the nuclide lines from a file or from the grid of InpPanel_DORAST3. Both directions
 * depend on CRLF line ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GALNONIA.common;
using GALNONIA.input.common.fun;
using GALNONIA.input.common.view;
using GALNONIA.input.DORAST.info;
using GALNONIA.input.DORAST.view.inp;
using ControlDll.CustomComboBoxGroup;
using ControlDll.CustomTextBoxGroup;

namespace GALNONIA.input.DORAST.fun
{
    public class CalcDataHandle_DORAST
    {
        /// <summary>
        /// 获取dorast主数据块
        /// </summary>
        /// <param name="source">待解析文本</param>
        /// <param name="dorastInfo">dorast主数据信息</param>
        public static void GetTotalDataBlk(string source, ref DorastInfo dorastInfo)
        {
            Match match;

            //获取dorast标题
            string pattern = "";
            // The "#input" line must be followed by exactly three CRLF-terminated lines, which are
            // taken in order as date, name and description.
            pattern = @"\#input\r\n(?<date>.*)\r\n(?<name>.*)\r\n(?<desc>.*)\r\n";
            match = Regex.Match(source, pattern);
            int bodyStart = 0;
            if (match.Success)
            {
                // Later searches start after the header, so a name or description containing
                // "condition", "LIB" and so on cannot be mistaken for a setting; if no header is
                // found they start at 0.
                bodyStart = match.Index + match.Length;
                string date = match.Groups["date"].Value;
                string name = match.Groups["name"].Value;
                string desc = match.Groups["desc"].Value;

                dorastInfo.Date = date;
                dorastInfo.Name = name;
                dorastInfo.Describution = desc;
            }
            //匹配放射源设置，0使用核素组文件选择，1使用手动输入数据
            pattern = @"condition(?<condition>.*)\r\n";
            // Only the first match after bodyStart counts, and the group keeps the rest of the
            // line, so "condition 1" yields " 1".
            match = new Regex(pattern).Match(source, bodyStart);
            if (match.Success)
            {
                string condition = match.Groups["condition"].Value;
                // A text that does not parse leaves res at the enum's zero value, and that value
                // is still stored. A number such as " 1" is accepted as the underlying value.
                Enum.TryParse(condition, true, out OptMode res);
                dorastInfo.OptMode = res;
            }
            //匹配核数据库选择 0ENDF;1ENDF+JEFF;2ENDF+JEFF+IRDF
            pattern = @"LIB(?<LIB>.*)\r\n";
            match = new Regex(pattern).Match(source, bodyStart);
            if (match.Success)
            {
                string dataBase = match.Groups["LIB"].Value;
                // The writer emits this as the member name, not as a number, and TryParse with
                // ignoreCase accepts either form.
                Enum.TryParse(dataBase, true, out DataBase dataBase1);
                dorastInfo.DataBase = dataBase1;
            }

            //匹配中子核密度，选中手动输入时可用
            pattern = @"GMN(?<GMN>.*)\r\n";
            match = new Regex(pattern).Match(source, bodyStart);
            if (match.Success)
            {
                string gmn = match.Groups["GMN"].Value;
                // int.Parse allows the surrounding spaces of " 5", but any non-integer text throws
                // FormatException out of this method.
                dorastInfo.Gmn = int.Parse(gmn);
            }

            //匹配单位光子能量，选中手动输入时可用
            pattern = @"EGN(?<EGN>.*)\r\n";
            match = new Regex(pattern).Match(source, bodyStart);
            if (match.Success)
            {
                string egn = match.Groups["EGN"].Value;
                dorastInfo.Egn = int.Parse(egn);
            }
            //匹配单位
            pattern = @"Unit(?<Unit>.*)\r\n";
            match = new Regex(pattern).Match(source, bodyStart);
            if (match.Success)
            {
                string unit = match.Groups["Unit"].Value;
                // Only the unit is trimmed before storing; the numeric fields rely on the parsers
                // tolerating spaces.
                dorastInfo.unit = unit.Trim();
            }
        }

        /// <summary>
        /// 获取DORAST设备数据块
        /// </summary>
        /// <param name="source"></param>
        /// <param name="dorastInfo"></param>
        public static void GetDeviceDataBlk(string source, ref DorastInfo dorastInfo)
        {
            string pattern = "";
            //匹配所以设备数据块
            pattern = @"\#parameter\r\n(?<devices>[\s\S]*?)#";
            Match match = Regex.Match(source, pattern);
            string devices = "";
            if (match.Success)
            {
                devices = match.Groups["devices"].Value;
            }

            // A missing or empty section leaves DeviceList untouched.
            if (string.IsNullOrEmpty(devices))
            {
                return;
            }
            //匹配单个设备数据块
            pattern = @"(?<device>\$[^\$]*)";
            // Each match runs from a "$" up to the next "$". Text before the first "$", such as
            // the "total N" line and the name list written by CreateInpFile, is not matched and is
            // ignored.
            MatchCollection matches = Regex.Matches(devices, pattern);
            foreach (Match m in matches)
            {
                if (m.Success)
                {
                    string deviceStr = m.Groups["device"].Value;
                    //匹配设备名称
                    Match match1 = Regex.Match(deviceStr, @"\$(?<devName>.*)");
                    string devName = match1.Groups["devName"].Value.Trim();

                    // The body starts after the first CRLF. With no CRLF, IndexOf gives -1, so
                    // this becomes Substring(1, Length - 1), the whole block minus the "$".
                    string source1 = deviceStr.Substring(deviceStr.IndexOf("\r\n") + 2,
                        deviceStr.Length - deviceStr.IndexOf("\r\n") - 2);
                    // Any failure in building or loading a device, such as a bad number, surfaces
                    // as a PlatException naming the device; the original exception is not
                    // attached.
                    try
                    {
                        // A block whose name is not a DeviceType is skipped without error.
                        if (Enum.TryParse(devName, true, out DeviceType deviceType))
                        {
                            Device_DORAST device = null;
                            switch (deviceType)
                            {
                                case DeviceType.FPA:
                                    device = new Device_FPA();
                                    break;
                                case DeviceType.APA:
                                    device = new Device_APA();
                                    break;
                                case DeviceType.SCS1A:
                                    device = new Device_SCS1A();
                                    break;
                                case DeviceType.SCS2A:
                                    device = new Device_SCS2A();
                                    break;
                                case DeviceType.BX1A:
                                    device = new Device_BX1A();
                                    break;
                                case DeviceType.TK1A:
                                    device = new Device_TK1A();
                                    break;
                                case DeviceType.TK2A:
                                    device = new Device_TK2A();
                                    break;
                                case DeviceType.BX2A:
                                    device = new Device_BX2A();
                                    break;
                                case DeviceType.VTCB:
                                    device = new Device_VTCB();
                                    break;
                                case DeviceType.GPFB:
                                    device = new Device_GPFB();
                                    break;
                                case DeviceType.WPF2B:
                                    device = new Device_WPF2B();
                                    break;
                                case DeviceType.WPF1B:
                                    device = new Device_WPF1B();
                                    break;
                                case DeviceType.TK4B:
                                    device = new Device_TK4B();
                                    break;
                                case DeviceType.TK1C:
                                    device = new Device_TK1C();
                                    break;
                                case DeviceType.TK2C:
                                    device = new Device_TK2C();
                                    break;
                                case DeviceType.TK3C:
                                    device = new Device_TK3C();
                                    break;
                                case DeviceType.RS2D:
                                    device = new Device_RS2D();
                                    break;

                                default:
                                    // A DeviceType value with no case here lands in the catch
                                    // below and is reported as a load error for that device.
                                    throw new ArgumentOutOfRangeException();
                            }

                            // Egn comes from the header, so GetTotalDataBlk must run first on the
                            // same DorastInfo or the devices receive whatever Egn currently holds.
                            LoadDeviceData(devName, source1, dorastInfo.Egn, ref device);
                            dorastInfo.DeviceList.Add(device);
                        }
                    }
                    catch (Exception)
                    {
                        throw new GALNONIA.exception.PlatException("加载设备" + devName + "信息发生错误，请检查输入文件是否正确。");
                    }
                }
            }
        }

        /// <summary>
        /// Sets DeviceType and EGN, then fills every public int, double or List&lt;double&gt;
        /// property whose name occurs in the block, and finally marks the device as configured.
        /// Setting by name requires settable properties called DeviceType and EGN; a missing one
        /// throws, which the caller wraps.
        /// </summary>
        private static void LoadDeviceData(string devName, string source, int egn, ref Device_DORAST device)
        {
            Type type1 = device.GetType();
            type1.InvokeMember("DeviceType", BindingFlags.SetProperty, null, device,
                new object[] { Enum.Parse(typeof(DeviceType), devName, true) });
            Type type2 = device.GetType();
            // EGN is set before the property loop, so an EGN line inside the device block, if
            // matched below, replaces the header value.
            type2.InvokeMember("EGN", BindingFlags.SetProperty, null, device,
                new object[] { egn });
            PropertyInfo[] propertyInfos = device.GetType().GetProperties();
            for (int i = 0; i < propertyInfos.Length; i++)
            {
                PropertyInfo propertyInfo = propertyInfos[i];
                // The name is searched as plain text and its first occurrence anywhere in the
                // block wins. The value is everything after it up to the line end, for example "H
                // 2.5" gives " 2.5".
                Match match = Regex.Match(source, propertyInfo.Name + "(?<value>.*)");
                if (match.Success)
                {
                    // Properties of any other type keep the values set by their constructor.
                    if (propertyInfo.PropertyType == typeof(int))
                    {
                        // int.Parse and double.Parse use the current culture's number format.
                        device.GetType().InvokeMember(propertyInfo.Name, BindingFlags.SetProperty, null, device,
                            new object[] { int.Parse(match.Groups["value"].Value.Trim()) });
                    }
                    else if (propertyInfo.PropertyType == typeof(Double))
                    {
                        device.GetType().InvokeMember(propertyInfo.Name, BindingFlags.SetProperty, null, device,
                            new object[] { double.Parse(match.Groups["value"].Value.Trim()) });
                    }
                    else if (propertyInfo.PropertyType == typeof(List<double>))
                    {
                        List<double> lists = new List<double>();
                        // The list is split on whitespace runs, and empty pieces are dropped, so "
                        // 1 2.5  3" becomes [1, 2.5, 3] and a blank value gives an empty list.
                        string[] strs = Regex.Split(match.Groups["value"].Value.Trim(), @"\s+");
                        foreach (string str in strs)
                        {
                            if (str.Length > 0) lists.Add(double.Parse(str));
                        }

                        device.GetType().InvokeMember(propertyInfo.Name, BindingFlags.SetProperty, null, device,
                            new object[] { lists });
                    }
                }
            }

            // This is reached only when every parse above succeeded, because a failure leaves the
            // method before this line.
            device.IsConfed = true;
        }

        /// <summary>
        /// 依次获取计算核素数据块
        /// </summary>
        /// <param name="source">输入数据文本</param>
        /// <param name="dataBlks">返回多个数据块的信息，key为dataBlk1，2，3...,value为数据块内容</param>
        public static void GetDataBlk(string source, out Dictionary<string, string> dataBlks)
        {
            //根据正则表达式将输入文本划分成不同数据块
            Type type1 = typeof(DeviceTypes);
            // Each call returns a fresh dictionary, so earlier results are not merged in.
            dataBlks = new Dictionary<string, string>();

            string dataBlk = "";
            int num = 0;
            // A block opens with "Model" and a number followed by exactly 86 asterisks, and ends
            // at the nearest following "Model N end" line; the lazy capture keeps adjacent blocks
            // apart.
            MatchCollection matches = Regex.Matches(source, @"[\*]*Model\s+\d+[\*]{86}(?<value>[\s\S]*?)[\*]*Model\s+\d+(\s)?end[\*]*");
            foreach (Match match in matches)
            {
                if (match.Success)
                {
                    string value = match.Groups["value"].Value;
                    Match match1 = Regex.Match(value, @"Model\:\s+(?<dataBlkName>.*)\r");
                    // The block name is the "Model:" line with the label, every space and the CR
                    // removed, so "Model:  Tank A\r" becomes "TankA". When there is no such line
                    // the match text is empty and the key is only the number.
                    dataBlk = match1.ToString().Replace("Model:", "").Replace(" ", "").Replace("\r", "");

                    num++;
                    // The running number keeps keys unique, for example "1 TankA" and "2 TankA",
                    // so Add does not throw on repeated names.
                    dataBlk = num + " " + dataBlk;

                    //填充数据字典
                    dataBlks.Add(dataBlk, value);
                }
            }
        }
        /// <summary>
        /// 将页面控件上的信息填充到info对象，control需要使用DORAST.Global里的infotocontrolmodel转化成对应control对象
        /// </summary>
        /// <param name="control"></param>
        /// <param name="info"></param>
        public static void FillDateToInfo(Control.ControlCollection control, object info)
        {
            // Each public property of info is paired with the control named "inp_" plus the
            // property name. The ControlCollection indexer searches only these direct children and
            // returns null when nothing matches, and such properties are skipped.
            foreach (var propertyInfo in info.GetType().GetProperties())
            {
                var name = "inp_" + propertyInfo.Name;
                if (control[name] == null)
                {
                    continue;
                }
                else
                {
                    if (control[name] is System.Windows.Forms.DateTimePicker)
                    {
                        DateTimePicker dateTimePicker = control[name] as DateTimePicker;
                        var value = "";
                        // The date is written as two-digit month, two-digit day and four-digit
                        // year with no separators, so the target property must be a string.
                        value = dateTimePicker.Value.ToString("MMddyyyy");
                        info.GetType().InvokeMember(propertyInfo.Name, BindingFlags.SetProperty, null, info,
                            new object[] { value });
                    }
                    else if (control[name] is CustomTextBoxGroup)
                    {
                        var customText = control[name] as CustomTextBoxGroup;
                        // Convert.ChangeType turns the control's value into the property's type
                        // and throws when that conversion is not supported.
                        info.GetType().InvokeMember(propertyInfo.Name, BindingFlags.SetProperty, null, info,
                        new object[] { Convert.ChangeType(customText.Value, propertyInfo.PropertyType) });
                    }
                    else if (control[name] is CustomComboBoxGroup)
                    {
                        var customText = control[name] as CustomComboBoxGroup;
                        customText.Value = customText.Value;
                        info.GetType().InvokeMember(propertyInfo.Name, BindingFlags.SetProperty, null, info,
                        new object[] { Convert.ChangeType(customText.Value, propertyInfo.PropertyType) });
                    }


                    else if (control[name] is System.Windows.Forms.ComboBox)
                    {
                        var comboBox = control[name] as System.Windows.Forms.ComboBox;
                        // SelectedValue is used when the combo box has one, for example when it is
                        // bound; otherwise the selected item itself is converted.
                        if (comboBox.SelectedValue != null)
                        {
                            info.GetType().InvokeMember(propertyInfo.Name, BindingFlags.SetProperty, null, info,
                                new object[] { Convert.ChangeType(comboBox.SelectedValue, propertyInfo.PropertyType) });
                        }
                        else
                        {
                            info.GetType().InvokeMember(propertyInfo.Name, BindingFlags.SetProperty, null, info,
                                new object[] { Convert.ChangeType(comboBox.SelectedItem, propertyInfo.PropertyType) });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 获取放射源信息的文本
        /// </summary>
        /// <returns></returns>
        public static string GetNuclideInfo()
        {
            StringBuilder sb = new StringBuilder();
            // The path, the input mode, the grid and the factor are all static members of
            // InpPanel_DORAST3, so that panel must be set up before this is called.
            double f_uf = InpPanel_DORAST3.UnitFactor;
            //若是读取放射源文件
            if (InpPanel_DORAST3.IsFileInp_Nuclide)
            {
                // File mode: every non-blank line is "name value ...". The value is scaled by
                // UnitFactor and written as, for example, "Co60 2" with factor 1000 becoming "Co60
                // 2.00E+03". Tokens after the second are ignored, and a line with one token
                // throws.
                using (FileStream fs = new FileStream(InpPanel_DORAST3.tb_nuclide,
                                  System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        sb = new StringBuilder("");
                        string strLine = sr.ReadLine();
                        while (strLine != null)
                        {
                            if (string.IsNullOrEmpty(strLine.Trim()))
                            {
                                strLine = sr.ReadLine();
                                continue;
                            }
                            else
                            {
                                var tempLines = Regex.Split(strLine.Trim(), @"\s+");
                                double nuclideValue = double.Parse(tempLines[1]) * InpPanel_DORAST3.UnitFactor;
                                // In this branch every output line ends with a newline.
                                sb.Append(tempLines[0] + " ").AppendLine(nuclideValue.ToString("0.00E+00"));
                                strLine = sr.ReadLine();
                            }
                        }
                    }
                }
            }
            //手动输入
            else
            {
                // Grid mode: rows are joined with CRLF and no trailing newline. Column 0 is the
                // name, and each later column is scaled and appended in the same exponent format.
                DataGridViewRowCollection rows = InpPanel_DORAST3.datagrid_nuclide.Rows;
                for (int i = 0; i < rows.Count; i++)
                {
                    // The grid's new-row line and rows with no name are no nuclides.
                    if (rows[i].IsNewRow || string.IsNullOrWhiteSpace(Convert.ToString(rows[i].Cells[0].Value)))
                    {
                        continue;
                    }

                    // The separator goes before every row after the first one written, so skipped
                    // rows leave no blank lines.
                    if (sb.Length > 0)
                    {
                        sb.Append("\r\n");
                    }

                    for (int j = 0; j < rows[i].Cells.Count; j++)
                    {
                        if (j == 0)
                        {
                            var nuclide = rows[i].Cells[j].Value.ToString();
                            sb.Append(rows[i].Cells[j].Value).Append(" ");
                        }
                        else
                        {
                            // An empty value cell converts to "" and makes double.Parse throw
                            // FormatException.
                            var value1 = double.Parse(Convert.ToString(rows[i].Cells[j].Value));
                            double uf1 = InpPanel_DORAST3.UnitFactor;
                            double nuclideValue = double.Parse(Convert.ToString(rows[i].Cells[j].Value)) * InpPanel_DORAST3.UnitFactor;
                            sb.Append(nuclideValue.ToString("0.00E+00"));
                        }
                    }
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// 生成输入文件
        /// </summary>
        internal static void CreateInpFile(string path, DorastInfo dorastInfo)
        {
            // Sections are written in the order the readers search for them: header, type,
            // database, group, parameter, nuclide, end.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("#input");
            // A header value starting with "#" is written as a single space. This keeps all three
            // header lines present while none of them begins with "#".
            if (dorastInfo.Date.StartsWith("#")) sb.AppendLine(" ");
            else sb.AppendLine(dorastInfo.Date);
            if (dorastInfo.Name.StartsWith("#")) sb.AppendLine(" ");
            else sb.AppendLine(dorastInfo.Name);
            if (dorastInfo.Describution.StartsWith("#")) sb.AppendLine(" ");
            else sb.AppendLine(dorastInfo.Describution);
            sb.AppendLine();
            sb.AppendLine("#type");
            // OptMode is written as its number and DataBase as its name; GetTotalDataBlk parses
            // both forms.
            sb.AppendLine("condition " + (int)dorastInfo.OptMode);
            sb.AppendLine();
            sb.AppendLine("#nuclidedatabase");
            sb.AppendLine("LIB " + dorastInfo.DataBase);
            sb.AppendLine();
            sb.AppendLine("#nuclidegroup");
            sb.AppendLine("GMN " + dorastInfo.Gmn);
            sb.AppendLine("EGN " + dorastInfo.Egn);
            sb.AppendLine();
            sb.AppendLine("#parameter");

            // The count and the type list come before the first "$", so GetDeviceDataBlk skips
            // them when reading.
            sb.AppendLine("total " + dorastInfo.DeviceList.Count);
            foreach (var device in dorastInfo.DeviceList)
            {
                var dev = device;
                sb.AppendLine(dev.DeviceType.ToString());
            }

            sb.AppendLine();
            foreach (var device in dorastInfo.DeviceList)
            {
                var dev = device;
                // "$ " plus the type name opens each block that GetDeviceDataBlk splits on. The
                // property lines follow, and AppendLine adds a blank line after them.
                sb.AppendLine("$ " + dev.DeviceType);
                sb.AppendLine(CreateDeviceDataString(dev));


            }
            sb.AppendLine();
            // This header also ends the lazy "#parameter" match when the file is read back.
            sb.AppendLine("#nuclide (Ci/L)");

            sb.AppendLine(GetNuclideInfo());
            sb.AppendLine("#end");


            // FileMode.Create replaces any existing file at the path.
            using (FileStream fs = new FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.ReadWrite))
            {
                using (StreamWriter sr = new StreamWriter(fs))
                {
                    // Lines end in CRLF on every platform, as the section patterns expect.
                    sr.Write(Regex.Replace(sb.ToString(), "\r?\n", "\r\n"));
                }
            }
        }

        /// <summary>
        /// Writes one "Name value" line per public property, skipping those whose PropertyAttribute
        /// has IsExport false; properties without the attribute are always written. Only int,
        /// double and List&lt;double&gt; values are read back by LoadDeviceData.
        /// </summary>
        private static string CreateDeviceDataString(Device_DORAST device)
        {
            StringBuilder sb = new StringBuilder();


            foreach (var propertyInfo in device.GetType().GetProperties())
            {
                object[] attrs = propertyInfo.GetCustomAttributes(typeof(PropertyAttribute), false);
                if (attrs.Length > 0)
                {
                    var propertyAttribute = (PropertyAttribute)attrs[0];
                    if (!propertyAttribute.IsExport)
                    {
                        continue;
                    }
                }

                // List values are written space-separated on one line, so [1, 2.5] becomes "Name 1
                // 2.5", which is the form LoadDeviceData splits.
                if (propertyInfo.PropertyType == typeof(List<double>))
                {
                    StringBuilder sb1 = new StringBuilder();
                    var list = (List<double>)device.GetType().InvokeMember(propertyInfo.Name, BindingFlags.GetProperty,
                        null, device, null);
                    foreach (double l in list)
                    {
                        double v = l;
                        // Doubles use default ToString formatting under the current culture,
                        // matching the culture-dependent parse on reading.
                        sb1.Append(v).Append(" ");
                    }

                    sb.AppendLine(propertyInfo.Name + " " + sb1.ToString().Trim());
                }
                else
                {
                    var obj = device.GetType().InvokeMember(propertyInfo.Name, BindingFlags.GetProperty, null, device,
                        null);
                    sb.AppendLine(propertyInfo.Name + " " + obj.ToString().Trim());
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// The numbered categories run from 0 to 16. Device parsing and creation above use
        /// DeviceType, not this enum.
        /// </summary>
        public enum DeviceTypes
        {
            /// <summary>
            /// 活化产物A
            /// </summary>
            ActivationProductsA = 0,

            /// <summary>
            /// 裂变产物A
            /// </summary>
            FissionProductsA = 1,

            /// <summary>
            /// 二回路系统1A
            /// </summary>
            SecondarySystem1A = 2,

            /// <summary>
            /// 二回路系统2A
            /// </summary>
            SecondarySystem2A = 3,

            /// <summary>
            /// 储存箱模式1A
            /// </summary>
            TankMode1A = 4,

            /// <summary>
            /// 储存箱模式2A
            /// </summary>
            TankMode2A = 5,

            /// <summary>
            /// 储存箱模式1A
            /// </summary>
            BoxMode1A = 6,

            /// <summary>
            /// 储存箱模式2A
            /// </summary>
            BoxMode2A = 7,

            /// <summary>
            /// 气体净化B
            /// </summary>
            GasPurificationB = 8,

            /// <summary>
            /// 水净化模式1B
            /// </summary>
            WaterPurifyMode1B = 9,

            /// <summary>
            /// 通风B
            /// </summary>
            VentilationB = 10,

            /// <summary>
            /// 水净化模式2B
            /// </summary>
            WaterPurifyMode2B = 11,

            /// <summary>
            /// 储存箱模式4B
            /// </summary>
            TankMode4B = 12,

            /// <summary>
            /// 储存箱模式1C
            /// </summary>
            TankMode1C = 13,

            /// <summary>
            /// 储存箱模式2C
            /// </summary>
            TankMode2C = 14,

            /// <summary>
            /// 储存箱模式3C
            /// </summary>
            TankMode3C = 15,

            /// <summary>
            /// 排放模式2D
            /// </summary>
            ReleaseMode2D = 16
        }
    }
}
