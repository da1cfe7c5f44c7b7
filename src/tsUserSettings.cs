/*
 * Marshalable block of unit configuration plus nine presets; its Marshal.SizeOf sets the expected
 * length of the user-parameter reply in UnitCommands.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace MADIe
{
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    [Serializable()]
    public struct tsUserSettings
    {
        public tsUnitConfig UnitConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 9)]
        public tsPreset[] Preset;
        public static tsUserSettings Create()
        {
            tsUserSettings item = new tsUserSettings();

            item.UnitConfig = new tsUnitConfig();
            // Create fills all nine slots so the array matches the fixed size that marshalling
            // expects.
            item.Preset = new tsPreset[9];
            for (int i = 0; i < 9; i++)
                item.Preset[i] = tsPreset.Create();
            return item;
        }
    }
}
