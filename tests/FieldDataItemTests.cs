/*
 * Tests the field-data text boxes on live Windows Forms controls. Each test gives an FdiTextBox or
 * GroWeatherFdiTextBox a presentation or validation method and FieldParms. It then calls
 * presentationUpdate fromFieldParms to render raw values as text, and fromControl to parse edited
 * text back into Iof. The last tests check the comm-sequence comparer, the CalibrationParameter
 * type converter and a static range validator, none of which needs a form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Xunit;
using CommHelpers;
using FieldDataItemLibrary;
using AppControls;

namespace Tests
{
    /// <summary>
    /// xUnit never runs tests of one collection in parallel, so tests sharing "Forms" do not create
    /// and show forms concurrently.
    /// </summary>
    [Collection("Forms")]
    public class FieldDataItemTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh form, and Dispose
        /// tears it down with every control added to it.
        /// </summary>
        readonly Form form = new Form();

        public void Dispose() { form.Dispose(); }

        /// <summary>
        /// Parents the box to this test's form and shows the form on first use only, so every box
        /// under test sits on a visible form.
        /// </summary>
        T OnForm<T>(T box) where T : Control
        {
            form.Controls.Add(box);
            if (!form.Visible) form.Show();
            return box;
        }

        /// <summary>
        /// Fixed constructor arguments; only the key name, which may be null for single-value
        /// fields, and the raw value Iof vary between tests.
        /// </summary>
        static FieldParameterSpecifier Parm(string key, object iof)
        {
            var fps = new FieldParameterSpecifier(8, 3, 0, 0, 0, 1);
            fps.KeyName = key;
            fps.Iof = iof;
            return fps;
        }

        [Fact]
        public void PresentsRawValueAndWritesTextBack()
        {
            var box = OnForm(new FdiTextBox());
            box.PresentationMethod = PresentationMethod.NumericDivBy100;
            box.FieldParms.Add(Parm(null, 1234));
            // Trace: raw 1234 divided by 100 shows as "12.34", and the edited "7.5" times 100 is
            // stored back as 750.
            box.presentationUpdate(PresentationDirection.fromFieldParms);
            Assert.Equal("12.34", box.Text);
            box.Text = "7.5";
            box.presentationUpdate(PresentationDirection.fromControl);
            Assert.Equal(750, box.FieldParms[0].Iof);

            var time = OnForm(new FdiTextBox());
            time.PresentationMethod = PresentationMethod.H_M_AMPM;
            // The two values are looked up by key name, so the keys must be exactly "hours" and
            // "minutes": 14 and 5 render as "2:05 PM", and "7:30 AM" parses back to 7 and 30.
            time.FieldParms.AddRange(new[] { Parm("hours", 14), Parm("minutes", 5) });
            time.presentationUpdate(PresentationDirection.fromFieldParms);
            Assert.Equal("2:05 PM", time.Text);
            time.Text = "7:30 AM";
            time.presentationUpdate(PresentationDirection.fromControl);
            Assert.Equal(7, FieldParms.getIofByKeyName(time.FieldParms, "hours"));
            Assert.Equal(30, FieldParms.getIofByKeyName(time.FieldParms, "minutes"));
        }

        [Fact]
        public void ValidationRefusesBadEntryWithLangPackMessage()
        {
            var box = OnForm(new FdiTextBox());
            // dataValidation returns an empty string when the text passes and the asserted message
            // text otherwise: out-of-range 300 and non-numeric text are refused, 200 passes.
            box.SaveDataValidationMethod = LogicalValidationMethod.byte0_255;
            box.Text = "300";
            Assert.Equal("Counter Setup", box.dataValidation());
            box.Text = "abc";
            Assert.Equal("Counter Setup", box.dataValidation());
            box.Text = "200";
            Assert.Equal("", box.dataValidation());

            // After switching methods, empty text passes and 70000 is refused with a different
            // message, so the message follows the chosen method.
            box.SaveDataValidationMethod = LogicalValidationMethod.two_byteb;
            box.Text = "";
            Assert.Equal("", box.dataValidation());
            box.Text = "70000";
            Assert.Equal("Sample Interval (sec):", box.dataValidation());
        }

        [Fact]
        public void PipeResponseIsCheckedByTheNamedValidator()
        {
            var box = OnForm(new FdiTextBox());
            // With no validator named, any response passes; once one is named by string, the empty
            // response fails and the following responses are judged by that validator.
            Assert.True(box.pipeResponseValidate(""));
            box.PipeResponseValidationMethod = "validateWeatherReach";
            Assert.False(box.pipeResponseValidate(""));
            Assert.True(box.pipeResponseValidate("\x00\x03\x02\x01\x07"));
            box.PipeResponseValidationMethod = "validateDavis";
            Assert.False(box.pipeResponseValidate("\x06LOO" + new string('\0', 96)));
        }

        [Fact]
        public void BasisChangeRemapsFieldAddress()
        {
            var box = OnForm(new FdiTextBox());
            // The parameter has no raw value but still has a table and slot, which the subscribed
            // handler rewrites when the basis event fires.
            box.FieldParms.Add(Parm(null, null));
            var basis = new QuintupleBasisChange();
            basis.BasisChange += box.TableAndSlot_BasisChangeUpdate;

            basis.onBasisChange(this, new BasisChangeArgs(BasisChangeType.program_0To15, 9));
            Assert.Equal(4, box.FieldParms[0].Table);
            Assert.Equal(1, box.FieldParms[0].Slot);

            // A program value of 16 and a schedule change both leave the address at table 4, slot
            // 1, where the change to 9 put it.
            basis.onBasisChange(this, new BasisChangeArgs(BasisChangeType.program_0To15, 16));
            basis.onBasisChange(this, new BasisChangeArgs(BasisChangeType.schedule_0To15, 2));
            Assert.Equal(4, box.FieldParms[0].Table);
            Assert.Equal(1, box.FieldParms[0].Slot);
        }

        /// <summary>
        /// Renders one raw value through a named write-in presenter and an optional unit conversion
        /// on a fresh box, returning the text it shows.
        /// </summary>
        string Present(string method, ConversionMethod cm, object raw)
        {
            var box = OnForm(new GroWeatherFdiTextBox());
            box.PresentationMethod = PresentationMethod.WriteIn;
            box.PresentationMethod_WriteIn = method;
            box.ConversionMethod = cm;
            box.FieldParms.Add(Parm(null, raw));
            box.presentationUpdate(PresentationDirection.fromFieldParms);
            return box.Text;
        }

        [Fact]
        public void GroWeatherBoxPresentsReadingsInChosenUnits()
        {
            // GroWeather station: temperature in tenths of a degree F.
            Assert.Equal("72.5°", Present("presentGroWeatherTemp", ConversionMethod.none, 725));
            // Trace: 725 tenths is 72.5 °F, and (72.5 − 32) × 5 / 9 gives 22.5.
            Assert.Equal("22.5°", Present("presentGroWeatherTemp", ConversionMethod.FarenheitToCelcius, 725));
            // WeatherReach station: temperature in tenths of a degree C, rain in hundredths of a mm.
            Assert.Equal("20.0°C", Present("presentWeatherReachTemp", ConversionMethod.none, 200));
            // Trace: 200 tenths is 20.0 °C, and 20 × 9 / 5 + 32 gives 68.0 °F; 2540 hundredths is
            // 25.40 mm, and 25.40 / 25.4 gives 1.00 in.
            Assert.Equal("68.0°F", Present("presentWeatherReachTemp", ConversionMethod.CelciusToFarenheit, 200));
            Assert.Equal("25.40 mm", Present("presentWeatherReachTotalRainOrET", ConversionMethod.none, 2540));
            Assert.Equal("1.00 in.", Present("presentWeatherReachTotalRainOrET", ConversionMethod.MMToInches, 2540));
        }

        [Fact]
        public void GroWeatherBoxWritesEditedRainBack()
        {
            var box = OnForm(new GroWeatherFdiTextBox());
            box.PresentationMethod = PresentationMethod.WriteIn;
            box.PresentationMethod_WriteIn = "presentSentinelDailyETOrRainInInches";
            // Raw 25 shows as "0.25" and the edited "1.5" is stored as 150, so the presenter
            // scales by 100 both ways.
            box.FieldParms.Add(Parm(null, 25));
            box.presentationUpdate(PresentationDirection.fromFieldParms);
            Assert.Equal("0.25", box.Text);
            box.Text = "1.5";
            box.presentationUpdate(PresentationDirection.fromControl);
            Assert.Equal(150, box.FieldParms[0].Iof);
        }

        [Fact]
        public void GroWeatherBoxWritesEditedBarometerBack()
        {
            var box = OnForm(new GroWeatherFdiTextBox());
            box.PresentationMethod = PresentationMethod.WriteIn;
            box.PresentationMethod_WriteIn = "presentCampbellBarometerInInches";
            // The asserts imply 7.5 mm per kPa both ways: 100 shows as "750.00 mm." and "757.50
            // mm." is stored as 101, compared to three decimals since Iof holds a float.
            box.ConversionMethod = ConversionMethod.kPaToMMHg;
            box.FieldParms.Add(Parm(null, 100f));
            box.presentationUpdate(PresentationDirection.fromFieldParms);
            Assert.Equal("750.00 mm.", box.Text);
            box.Text = "757.50 mm.";
            box.presentationUpdate(PresentationDirection.fromControl);
            Assert.Equal(101f, (float)box.FieldParms[0].Iof, 3);
        }

        /// <summary>
        /// An unparented box carrying only what the comparer reads: comm action, pipe name, pipe
        /// query and the DataStartPosition of its one parameter.
        /// </summary>
        FdiTextBox Transportable(CommAction action, string pipe, string query, int start)
        {
            var box = new FdiTextBox { CommAction = action, PipeName = pipe, PipeQuery = query };
            var fps = Parm(null, null);
            fps.DataStartPosition = start;
            box.FieldParms.Add(fps);
            return box;
        }

        [Fact]
        public void OrderIntoCommSequenceSortsByActionThenPosition()
        {
            var select = Transportable(CommAction.Select, null, null, 0);
            var update = Transportable(CommAction.Update, null, null, 4);
            var resetB = Transportable(CommAction.Reset, "B", "", 1);
            var resetA = Transportable(CommAction.Reset, "A", "", 3);
            var resetAQuery = Transportable(CommAction.Reset, "A", "Q", 2);
            var deleteAll = Transportable(CommAction.DeleteAllRecords, null, null, 5);
            var list = new ArrayList { select, resetB, update, resetA, deleteAll, resetAQuery };

            // The standard sequence puts DeleteAllRecords first, then Update, the Resets, then
            // Select. Among the resets, pipe A comes before B, and within pipe A position 2
            // precedes position 3.
            list.Sort(new OrderIntoCommSequence((int)transportableSortOrder.StndCommSequence));
            Assert.Equal(new object[] { deleteAll, update, resetAQuery, resetA, resetB, select }, list.ToArray());

            // Receive order follows DataStartPosition alone, 0 through 5.
            list.Sort(new OrderIntoCommSequence((int)transportableSortOrder.ReceiveOrder));
            Assert.Equal(new object[] { select, resetB, resetAQuery, resetA, update, deleteAll }, list.ToArray());
        }

        [Fact]
        public void CalibrationParameterRoundTripsThroughText()
        {
            var converter = TypeDescriptor.GetConverter(typeof(CalibrationParameter));
            // The text form has four comma-separated fields and ConvertTo writes the same text
            // back; two fields are refused with ArgumentException.
            var cp = (CalibrationParameter)converter.ConvertFrom("Gain, 1.5, float, Amp gain");
            Assert.Equal("1.5", cp.Coefficient);
            Assert.Equal("Amp gain", cp.Description);
            Assert.Equal("Gain, 1.5, float, Amp gain", converter.ConvertTo(cp, typeof(string)));
            Assert.Throws<ArgumentException>(() => converter.ConvertFrom("Gain, 1.5"));
        }

        [Fact]
        public void ByteRangeValidatorRefusesOutOfRangeText()
        {
            // An empty result means accepted: 255 passes, while 256, a negative number and a
            // fraction are refused.
            Assert.Equal("", ParameterValidator.validateIntegerWByteRange("255"));
            Assert.NotEqual("", ParameterValidator.validateIntegerWByteRange("256"));
            Assert.NotEqual("", ParameterValidator.validateIntegerWByteRange("-1"));
            Assert.NotEqual("", ParameterValidator.validateIntegerWByteRange("1.5"));
        }
    }
}
