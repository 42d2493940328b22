/*
 * Pairs a device type with a device category: the property DeviceName holds the DeviceType value
 * and the property DeviceType holds the DeviceCategory value.
 */
using GALNONIA.input.DORAST.info;

namespace GALNONIA.main.info
{
   public class Device
    {
        DeviceType deviceType;
        DeviceCategory deviceCategory;

        public GALNONIA.input.DORAST.info.DeviceType DeviceName
        {
            get { return deviceType; }
            set { deviceType = value; }
        }

        public GALNONIA.input.DORAST.info.DeviceCategory DeviceType
        {
            get { return deviceCategory; }
            set { deviceCategory = value; }
        }
    }
}
