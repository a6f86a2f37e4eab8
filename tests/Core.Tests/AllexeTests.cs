/*
 * Checks the serial code that igbtControl picks from a dynamometer version string, and the speed
 * frame it builds. "v8.1" and "v10.3.2" give an igbt_v7 and "v6" gives none; with the shipped
 * settings the inertia reads 907.2, and a setpoint of 60 lands in Send_Buffer.
 */
using System;
using System.IO;
using System.Text;
using Dynamometer;
using Xunit;

namespace Core.Tests
{
    public class AllexeTests
    {
        [Fact]
        public void SpeedSetpointFrameIsBuiltWithTheShippedDynIni()
        {
            var control = new igbtControl("v8.1", 0, false);
            var igbt = Assert.IsType<igbt_v7>(control.igbt);
            Assert.Equal(907.2f, igbt.regmachineInertness);

            Assert.True(igbt.setSpeedControlValue(60));

            byte[] frame = igbt.Send_Buffer;
            Assert.Equal(new byte[] { 0x58, 0x53, 0x53, 0x00, 0x00, 0x70, 0x42, 0xB0, 0x43 }, frame);
            // Bytes 3 to 6 of the frame carry the setpoint as a float.
            Assert.Equal(60f, BitConverter.ToSingle(frame, 3));
        }

        [Fact]
        public void VersionTenUsesTheV7SerialCode()
        {
            Assert.IsAssignableFrom<igbt_v7>(new igbtControl("v10.3.2").igbt);
            Assert.Null(new igbtControl("v6").igbt);
        }
    }
}
