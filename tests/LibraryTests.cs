/*
 * Unit tests that pin the conversion helpers, coordinate parsing and a control validator to known
 * outputs for fixed inputs. They also check that malformed input either throws or is refused.
 */
using System;
using Xunit;
using CommHelpers;
using Utility;

namespace Tests
{
    public class ConvertTests
    {
        [Fact]
        public void HexAndAsciiRoundTrip()
        {
            // Each character becomes two hex digits: 'A' gives 41 and 'B' gives 42.
            Assert.Equal("4142", CommHelpers.Convert.ASCIIToHex("AB", 4));
            Assert.Equal("AB", CommHelpers.Convert.HexToASCII("4142", 4));
        }

        [Fact]
        public void ByteStreamFloatRoundTrip()
        {
            // 1.5f is 0x3FC00000; machine order puts the low byte first.
            Assert.Equal("0000C03F", CommHelpers.Convert.FloatToByteStream(1.5f, 8));
            Assert.Equal(1.5f, CommHelpers.Convert.ByteStreamToFloat("0000C03F", 8));
            // Six hex digits make only three bytes, too few for a four-byte float, so the call
            // must throw.
            Assert.Throws<Exception>(() => CommHelpers.Convert.ByteStreamToFloat("0000C0", 8));
        }

        [Fact]
        public void IntConversions()
        {
            Assert.Equal(255, CommHelpers.Convert.HexToInt32("FF", 2));
            // FFFFFFFF is 4294967295, above Int32.MaxValue, so the call must throw rather than
            // give -1.
            Assert.Throws<Exception>(() => CommHelpers.Convert.HexToInt32("FFFFFFFF", 8));
            // The stream is read two digits at a time, so 01 gives 1 and AB gives 171.
            Assert.Equal(new[] { 1, 171 }, CommHelpers.Convert.ByteStreamToInt32Array("01AB", 4));
        }

        [Fact]
        public void PackedTimeToString()
        {
            // The argument counts minutes after midnight: 5 gives 12:05 AM, and 13 * 60 + 30 = 810
            // gives 01:30 PM.
            Assert.Equal("12:05 AM", CommHelpers.Convert.PackedTimeToString(5));
            Assert.Equal("01:30 PM", CommHelpers.Convert.PackedTimeToString(13 * 60 + 30));
            // 1441 is past the 1440 minutes of a day, so it must throw.
            Assert.Throws<Exception>(() => CommHelpers.Convert.PackedTimeToString(1441));
        }
    }

    public class GeoLocationTests
    {
        [Fact]
        public void DegreesMinutesSecondsParseToDecimal()
        {
            // Space-separated parts are degrees, minutes and seconds: 45 + 30/60 + 36/3600 =
            // 45.51. The sign covers the whole value, so -122 15 gives -122 - 15/60 = -122.25.
            var g = new GeoLocation("45 30 36", "-122 15");
            Assert.Equal(45.51f, (float)g.latDegrees, 4);
            Assert.Equal(-122.25f, (float)g.longDegrees, 4);
        }

        [Fact]
        public void DecimalSplitIntoMinutesJoinsBackToTheSameValue()
        {
            var g = new GeoLocation("45.5", "-122.25");
            g.convertDecimalToDMS();
            g.convertDMSToDecimal();
            Assert.Equal(45.5f, (float)g.latDegrees, 4);
            Assert.Equal(-122.25f, (float)g.longDegrees, 4);
        }

        [Fact]
        public void IllFormedCoordinateIsRefused()
        {
            var g = new GeoLocation();
            g.strLatitude = "45 30 10.5";
            // Fractional seconds and words must both make parseLatitude return false.
            Assert.False(g.parseLatitude());
            g.strLatitude = "north";
            Assert.False(g.parseLatitude());
        }
    }

    public class ControlValidatorTests
    {
        [Fact]
        public void UnitCodeString()
        {
            // A three-digit unit code passes; the two-digit form of the same number does not.
            Assert.True(ControlValidator.doValidate(ValidateMethod.unitCodeString, "042", ""));
            Assert.False(ControlValidator.doValidate(ValidateMethod.unitCodeString, "42", ""));
        }
    }
}
