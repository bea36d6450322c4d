/*
 * Checks the display-variable configs. Each one packs its settings into a 32-byte record, and the
 * tests compare that record with expected bytes, read it back, and keep it through Clone and a
 * BinaryFormatter round trip. Hex builds the expected records and SaveAndLoad gives a deserialised
 * copy.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using JalviVan;
using JalviVan.ConfigShow;
using Xunit;

namespace Tests
{
    // The display-variable configs: their records, read back, cloned, saved and loaded.
    public class ConfigShowTests
    {
        /// <summary>
        /// Serialising and then deserialising gives a separate copy, so the asserts show which
        /// fields survive.
        /// </summary>
        static T SaveAndLoad<T>(T value)
        {
            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, value);
            stream.Position = 0;
            return (T)new BinaryFormatter().Deserialize(stream);
        }

        // A 32-byte record: the bytes given, then zeros.
        static byte[] Hex(string hex)
        {
            // Spaces only group the digits. Every two hex digits make one byte, and the rest of
            // the 32 bytes stay zero.
            hex = hex.Replace(" ", "");
            byte[] bytes = new byte[32];
            for (int i = 0; i < hex.Length / 2; i++) bytes[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return bytes;
        }

        [Fact]
        public void MultiLanguagePacksReadsBackClonesAndSaves()
        {
            var ml = new MultiLanguage { VarStrPoint = "1A00", VarDis_Positon = "100,200", Desc_Point = 0x2000, V_Max = 3, Icon_Min = 10, Icon_Max = 13, BackMode = 1, ICONLight = 50, BackLight = 100, text = "hi" };
            // GetData fills Data from the properties set above; VarStrPoint "1A00" appears in the
            // record as the bytes 1A 00.
            ml.GetData();
            Assert.Equal(Hex("5A00 2000 000A 1A00 0064 00C8 0000 0003 000A 000D 28 01 02 7F FF 00 5A 0000 0000 01"), ml.Data);

            string dir = Path.Combine(Path.GetTempPath(), "ml" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The empty .icl file in the project folder is the name the read-back reports as
            // ICOFileName. The Globel paths are static, so they are set only for the read and
            // reset after it.
            File.WriteAllText(Path.Combine(dir, "40_icons.icl"), "");
            Globel.PrjFilePath = dir + "/";
            Globel.ProjectPathName = "";
            var read = new MultiLanguage();
            read.CreatFromByte(ml.Data);
            Directory.Delete(dir, true);
            Globel.PrjFilePath = "";
            Assert.Equal(new object[] { "1A00", "100,200", (ushort)0x2000, (ushort)13, (byte)1, (byte)49, (byte)100, "40_icons.icl" },
                new object[] { read.VarStrPoint, read.VarDis_Positon, read.Desc_Point, read.Icon_Max, read.BackMode, read.ICONLight, read.BackLight, read.ICOFileName });

            ml.IsShowOnPopMenu = true;
            ml.gearEnable = true;
            ml.gear = 3;
            // Cloning to an address gives a copy at that address that keeps the position, icon
            // range, Id and text.
            var clone = (MultiLanguage)ml.Clone("1B00");
            Assert.Equal(new object[] { (ushort)0x1B00, (ushort)200, (ushort)13, (ushort)0x5F00, "hi" }, new object[] { clone.Var_Point, clone.Var_Position.Y, clone.Icon_Max, clone.Id, clone.text });
            clone = (MultiLanguage)ml.Clone();
            // After setId(20) the copy reports Icon_Max 22 and V_Max 2, while Id stays 0x5F00.
            clone.setId(20);
            Assert.Equal(new object[] { (ushort)0x5F00, (ushort)2, (ushort)22 }, new object[] { clone.Id, clone.V_Max, clone.Icon_Max });

            var loaded = SaveAndLoad(ml);
            Assert.Equal(new object[] { (ushort)0x1A00, (ushort)100, (ushort)0x2000, "hi", (ushort)0x5F00, "Multiple Language" },
                new object[] { loaded.Var_Point, loaded.Var_Position.X, loaded.Desc_Point, loaded.text, loaded.Id, loaded.Desc });
        }

        [Fact]
        public void RotaryKnobPacksItsPressAndTurnRecordsAndKeepsThemThroughCloneAndSave()
        {
            var press = new RotaryKnob { IsVariableIcon = false, SP = "2000", ControlType = 1, StartId = 7, Function = 1, ControlVP = "1000", IsAutoUpdate = true, IsOverBack = true, DataType = 2, StepLength = 1, VP_max = 100 };
            // The press record starts with the SP address as two bytes.
            byte[] pressRecord = Hex("2000 83 0007 000000  1000 51 02 00000001 00000000 00000064");
            Assert.Equal(pressRecord, press.GetRotaryKnobData());
            Assert.Equal(pressRecord, press.Clone().GetRotaryKnobData());
            Assert.Equal(pressRecord, SaveAndLoad(press).GetRotaryKnobData());

            var turn = new RotaryKnob { EffectVP = "3000", IsPress = false, IsRotaryKnob = true, Function2 = 1, ControlVP2 = "1100", IsAutoUpdate2 = true, RespondMode = 2, IsPageChange = true, PositiveStepLength = 2, ReversalStepLength = 3, VP_max2 = 10, VP_min2 = 1, PageStartId = 5 };
            // A turn record read after a save and load leads with EffectVP and leaves the press
            // fields zero.
            Assert.Equal(Hex("3000 000000000000  1100 E5 00 00000002 00000003 0000000A 00000001 0005"), SaveAndLoad(turn).GetRotaryKnobData());
            turn.Function2 = 0;
            turn.RespondMode = 1;
            turn.ReversalPageId = 9;
            // With Function2 at 0 and RespondMode at 1 the record carries fewer fields, and
            // ReversalPageId 9 ends it.
            Assert.Equal(Hex("3000 000000000000  0000 90 00 00000000 0009"), turn.GetRotaryKnobData());
        }
    }
}
