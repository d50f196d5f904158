/*
 * A Windows Forms text box that moves one value between its Text and the objects it carries. Those
 * objects are FieldParms entries (through Iof), bean mappers (through Sof), and pipe and
 * communication settings that the class only stores. presentationUpdate converts in the direction
 * the caller names, according to PresentationMethod, and controlSofObjectTransform does the same
 * for stored objects according to SofTransformMethod. dataValidation checks the typed text and
 * logicalDataValidation checks parameter values; both return an empty string when valid or a
 * localized message otherwise. Parse failures inside presentationUpdate reach the caller as
 * exceptions, while dataValidation turns them into messages. The BasisChangeUpdate handlers
 * re-address every field parameter when a program or schedule number arrives in an event.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace FieldDataItemLibrary {
    /// <summary>
    /// The fields below are plain backing stores for designer-visible properties. The four
    /// collections are created once by field initializers and are never replaced, since their
    /// properties have only getters.
    /// </summary>
    public class FdiTextBox : TextBox, ITransportable, IStorable {

        private Boolean includeInComm;

        /// <summary>
        /// Picks the check run by logicalDataValidation, which looks at FieldParms values rather
        /// than Text; exposed as LogicalDataValidationMethod.
        /// </summary>
        private LogicalValidationMethod vm;
        /// <summary>
        /// Picks the check run by dataValidation on the typed Text; exposed as
        /// SaveDataValidationMethod.
        /// </summary>
        private LogicalValidationMethod dvm;

        private CommHelpers.BlockTypeInput bti;

        /// <summary>
        /// Pipe query, CRC and de-escape types are only stored here and returned through the Pipe
        /// Master properties; no method of this class branches on them.
        /// </summary>
        private CommHelpers.PipeQueryType pqt;
        private CommHelpers.PipeCrcType pct;
        private CommHelpers.PipeDeEscapeType pdet;

        private int pipeCrcStart;
        private int pipeCrcLength;
        private int pipeByteCount;
        private int pipeTimeOut;
        private int pipeQueryRetry;

        private CommHelpers.PipeChildDirection pcd;
        private PresentationMethod pm;

        private string pipeQuery;
        private string pipeResponseValidationMethod;
        private string pipeName;

        /// <summary>
        /// Backs PresentationMethod_WriteIn, the name of the method that the WriteIn case of
        /// presentationUpdate invokes.
        /// </summary>
        private string presentationMethod;
        private Boolean includeInLoad;
        private Boolean includeInStore;
        private SofTransformMethod sofTranMethod;


        /// <summary>
        /// Created by InitializeComponent in the constructor and released in Dispose.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Parameter list that presentationUpdate fills from Text or reads into Text.
        /// logicalDataValidation inspects it and the BasisChangeUpdate handlers re-address it.
        /// </summary>
        private CommHelpers.FieldParms fieldParms = new CommHelpers.FieldParms();
        private CommHelpers.CalibrationParameters runTimeParms = new CommHelpers.CalibrationParameters();
        /// <summary>
        /// Bean mappers hold the stored-object value Sof that controlSofObjectTransform copies to
        /// and from Text.
        /// </summary>
        private CommHelpers.BeanMappers beanMappers = new CommHelpers.BeanMappers();
        private CommHelpers.BeanKeys beanKeys = new CommHelpers.BeanKeys();

        private CommHelpers.CommAction commAction;
        private CommHelpers.CommSelection commSelection;

        #region Properties
        [Category("Data Storage"), Description("Set to true and data will be loaded when included in a collection to load.")]
        public Boolean IncludeInLoad { get { return includeInLoad; } set { includeInLoad = value; } }
        /// <summary>
        /// Getter-only with Content serialization, so the designer adds items to the existing
        /// collection instead of assigning a new one. BeanMappers, FieldParms and RunTimeParms work
        /// the same way.
        /// </summary>
        [Category("Data Storage"), Description("Specify All Keys used or shared by the beanMappers collection."), Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CommHelpers.BeanKeys BeanKeys { get { return beanKeys; } }
        [Category("Data Storage"), Description("Set to true and data will be saved when included in a collection to store.")]
        public Boolean IncludeInStore { get { return includeInStore; } set { includeInStore = value; } }
        [Category("Data Storage"), Description("Specify method that converts between saved object format (sof) and control (both directions).")]
        public SofTransformMethod SofTransformMethod { get { return sofTranMethod; } set { sofTranMethod = value; } }
        [Category("Data Storage"), Description("Specify Bean Information for data persistence here."), Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CommHelpers.BeanMappers BeanMappers { get { return beanMappers; } }
        /// <summary>
        /// Its value selects the branch taken by the switch in dataValidation.
        /// </summary>
        [Category("Data Storage"), Description("Pre-Store Validation Type")]
        public LogicalValidationMethod SaveDataValidationMethod { get { return dvm; } set { dvm = value; } }

        /// <summary>
        /// Its value selects the branch in presentationUpdate; WriteIn hands the work to the method
        /// named by PresentationMethod_WriteIn.
        /// </summary>
        [Description("Specify method that converts between internal format and control (both directions).")]
        public PresentationMethod PresentationMethod { get { return pm; } set { pm = value; } }

        [Category("Field Unit Parameter Info"), Description("Specify all associated field parameters here."), Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CommHelpers.FieldParms FieldParms { get { return fieldParms; } }

        /// <summary>
        /// Checks Text against the rule chosen by SaveDataValidationMethod. Returns an empty string
        /// when the text passes, or a message from the LangPack resources when it fails. Every
        /// parse sits in a try whose catch returns the same message as an out-of-range value, so a
        /// parse failure never escapes. Rules whose names end in b accept empty text; the others
        /// send empty text into a parse that fails. A value with no case falls through to the final
        /// return and passes.
        /// </summary>
        public string dataValidation() {
            // A new ResourceManager is built on each call. GetString looks messages up for the
            // current UI culture.
            ResourceManager rm = new ResourceManager("FieldDataItemLibrary.LangPack", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            #region Validate Reply is a Valid value
            // Generic message returned by the outer catch when something outside an inner try
            // throws, such as the Utility calls in the culture-specific hour case.
            string details = rm.GetString("fdiTB_1");
            int intented;
            decimal decimaled;
            long longed;
            DateTime dateed;
            string hourFormat;

            // Disabled controls skip every rule, so their text never produces a message.
            if (!Enabled) {
                return "";              // valid.
            }

            try {

                // if the text box is blank, then it should not be supplied a data validation
                // Any LogicalValidationMethod value >=128 is a blank enabled subset
                // so usually the default blank enabled method will be the same for the 
                // dataValidation and the logicalDataValidation methods.

                switch (dvm) {
                    // Explicitly valid, the same result as a rule with no case below.
                    case LogicalValidationMethod.noAdditionalRequired:
                        return "";

                    case LogicalValidationMethod.byte0_255:
                        #region
                        try {
                            // int.Parse uses the current culture and allows surrounding white
                            // space and a leading sign, so " 7 " passes while "-1" parses but
                            // fails the range. "7.0", empty text and values beyond int range fail
                            // to parse and land in the catch.
                            intented = int.Parse(Text);
                            if (intented < 0 || intented > 255)
                                return rm.GetString("fdiTB_2");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_2");
                        }
                    #endregion

                    case LogicalValidationMethod.two_byte:
                        #region
                        try {
                            intented = int.Parse(Text);
                            if (intented < 0 || intented > 65535)
                                return rm.GetString("fdiTB_3");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_3");
                        }
                    #endregion

                    case LogicalValidationMethod.two_byteb:
                        #region
                        try {
                            // Empty text is valid here, unlike two_byte above, where int.Parse
                            // throws on it and the message is returned.
                            if (Text.Equals(""))
                                return "";
                            intented = int.Parse(Text);
                            if (intented < 0 || intented > 65535)
                                return rm.GetString("fdiTB_4");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_4");
                        }
                    #endregion

                    case LogicalValidationMethod.one_byte_div100:
                        #region
                        try {
                            // decimal.Parse follows the current culture's decimal and group
                            // separators. With a dot separator "1.5" passes and "2.56" fails.
                            decimaled = decimal.Parse(Text);
                            if (decimaled >= 0 && decimaled <= 2.55M)
                                return "";
                            else
                                return rm.GetString("fdiTB_20");
                        }
                        catch {
                            return rm.GetString("fdiTB_20");
                        }
                    #endregion

                    case LogicalValidationMethod.one_byte_div5:
                        #region
                        try {
                            // Fractions are accepted too, so "50.2" passes and "51.01" fails.
                            decimaled = decimal.Parse(Text);
                            if (decimaled >= 0 && decimaled <= 51)
                                return "";
                            else
                                return rm.GetString("fdiTB_31");
                        }
                        catch {
                            return rm.GetString("fdiTB_31");
                        }
                    #endregion

                    case LogicalValidationMethod.two_byte_div100:
                        #region
                        try {
                            // Example: "655.35" passes and "655.36" fails; a negative value parses
                            // but fails the lower bound.
                            decimaled = decimal.Parse(Text);
                            if (decimaled >= 0 && decimaled <= 655.35M)
                                return "";
                            else
                                return rm.GetString("fdiTB_5");
                        }
                        catch {
                            return rm.GetString("fdiTB_5");
                        }
                    #endregion

                    case LogicalValidationMethod.two_byte_div5:
                        #region
                        try
                        {
                            // The upper bound here is 13000, so "13000" passes and "13000.5"
                            // fails.
                            decimaled = decimal.Parse(Text);
                            if (decimaled >= 0 && decimaled <= 13000)
                                return "";
                            else
                                return rm.GetString("fdiTB_32");
                        }
                        catch
                        {
                            return rm.GetString("fdiTB_32");
                        }
                    #endregion

                    case LogicalValidationMethod.two_byteb_div5:
                        #region
                        try
                        {
                            // Empty text passes. Otherwise the range is 0 to 655.35, not the 0 to
                            // 13000 of two_byte_div5.
                            if (Text.Equals(""))
                                return "";
                            decimaled = decimal.Parse(Text);
                            if (decimaled >= 0 && decimaled <= 655.35M)
                                return "";
                            else
                                return rm.GetString("fdiTB_33");
                        }
                        catch
                        {
                            return rm.GetString("fdiTB_33");
                        }
                    #endregion

                    case LogicalValidationMethod.twoByteSignedPositive:
                        #region
                        try {
                            // Range 0 to 32767: "32768" parses as an int but fails the range
                            // check.
                            intented = int.Parse(Text);
                            if (intented < 0 || intented > 32767)
                                return rm.GetString("fdiTB_7");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_7");
                        }
                    #endregion

                    case LogicalValidationMethod.twoByteSignedPositiveb:
                        #region
                        try {
                            if (Text.Equals(""))
                                return "";
                            intented = int.Parse(Text);
                            if (intented < 0 || intented > 32767)
                                return rm.GetString("fdiTB_8");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_8");
                        }
                    #endregion

                    case LogicalValidationMethod.three_byte:
                        #region
                        try {
                            // Range 0 to 16777215: "16777216" parses and then fails the bound.
                            intented = int.Parse(Text);
                            if (intented < 0 || intented > 16777215)
                                return rm.GetString("fdiTB_9");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_9");
                        }
                    #endregion

                    case LogicalValidationMethod.three_byteb:
                        #region
                        try {
                            if (Text.Equals(""))
                                return "";
                            intented = int.Parse(Text);
                            if (intented < 0 || intented > 16777215)
                                return rm.GetString("fdiTB_10");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_10");
                        }
                    #endregion

                    case LogicalValidationMethod.four_byte:
                        #region
                        try {
                            // long.Parse with only AllowDecimalPoint and AllowExponent reads "1e3"
                            // as 1000, which passes, and "12.0" as 12. "12.5" throws because a
                            // long cannot hold the fraction. A leading sign, white space or a
                            // group separator fails to parse. All of these failures return the
                            // same message.
                            longed = long.Parse(Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent);
                            if (longed < 0 || longed > 4294967295)
                                return rm.GetString("fdiTB_11");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_11");
                        }
                    #endregion

                    case LogicalValidationMethod.four_byteb:
                        #region
                        try {
                            if (Text.Equals(""))
                                return "";
                            // Adds AllowThousands to the four_byte styles, so "1,000" is accepted
                            // when the culture groups digits with a comma.
                            longed = long.Parse(Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent);
                            if (longed < 0 || longed > 4294967295)
                                return rm.GetString("fdiTB_12");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_12");
                        }
                    #endregion

                    case LogicalValidationMethod.byte0_255b:
                        #region
                        try {
                            if (Text.Equals(""))
                                return "";
                            intented = int.Parse(Text);
                            if (intented < 0 || intented > 255)
                                return rm.GetString("fdiTB_13");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_13");
                        }
                    #endregion

                    case LogicalValidationMethod.byte1_16:
                        #region
                        try {
                            // The lower bound excludes zero: "0" fails, while "1" and "16" pass.
                            intented = int.Parse(Text);
                            if (intented <= 0 || intented > 16)
                                return rm.GetString("fdiTB_14");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_14");
                        }
                    #endregion

                    case LogicalValidationMethod.byte1_96:
                        #region
                        try {
                            intented = int.Parse(Text);
                            if (intented <= 0 || intented > 96)
                                return rm.GetString("fdiTB_15");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_15");
                        }
                    #endregion

                    case LogicalValidationMethod.byte0_96:
                        #region
                        try {
                            intented = int.Parse(Text);
                            if (intented < 0 || intented > 96)
                                return rm.GetString("fdiTB_16");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_16");
                        }
                    #endregion

                    case LogicalValidationMethod.byte0_204:
                        #region
                        try {
                            intented = int.Parse(Text);
                            if (intented < 0 || intented > 204)
                                return rm.GetString("fdiTB_30");
                            else
                                return "";
                        }
                        catch {
                            return rm.GetString("fdiTB_30");
                        }
                    #endregion

                    case LogicalValidationMethod.time_Hr_Only:
                        #region
                        try {
                            // DateTime.Parse uses the current culture and accepts a time alone or
                            // a date with a time. The only test is that the minute is zero, so
                            // "3:00 PM" is valid, "3:30 PM" is not, and seconds are not looked at.
                            dateed = DateTime.Parse(Text);
                            if (dateed.Minute == 0)
                                return "";
                            else
                                return rm.GetString("fdiTB_17");
                        }
                        catch {
                            return rm.GetString("fdiTB_17");
                        }
                    #endregion

                    case LogicalValidationMethod.time_CS_Hr_Only:
                        #region
                        hourFormat = Utility.getCultureSpecificFormatStringForHours();
                        // Chooses a 12-hour or 24-hour pattern. Both are parsed with the invariant
                        // culture, so AM and PM must be typed as those letters whatever the
                        // current culture is.
                        if (Utility.doesCultureUseAMPM()) {
                            // try to get a date from the text.
                            // failure in an exception
                            try {
                                // Pattern h tt with surrounding white space allowed: "3 PM" and "
                                // 11 AM " pass, while "3:00 PM" and "15" fail.
                                dateed = DateTime.ParseExact(Text, "h tt", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                                return "";
                            }
                            catch {
                                return rm.GetString("fdiTB_17");
                            } // end of inner catch
                        }
                        else {
                            // this culture uses 24 hour.
                            try {
                                // The colon makes the pattern two characters long, because .NET
                                // reads a one-character format string as a standard format and H
                                // is not one. Example: "15" becomes "15:" and passes, while "24"
                                // and "3 PM" fail.
                                dateed = DateTime.ParseExact(Text + ":", "H:", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                                return "";
                            }
                            catch {
                                return rm.GetString("fdiTB_18");
                            } // end of inner catch
                        } // end of not Use AMPM else
                    #endregion

                    case LogicalValidationMethod.time_of_dayb:
                        #region
                        details = "Invalid Data Format: must be time of day in form (hh:mm AM)";
                        if (Text.Equals(""))
                            return "";
                        try {
                            // Exact pattern h:mm tt in the invariant culture with no white-space
                            // allowance: "9:05 AM" passes, while "9:5 AM" (one-digit minute) and
                            // "9:05AM" (no space) fail.
                            dateed = DateTime.ParseExact(Text, "h:mm tt", CultureInfo.InvariantCulture);
                        }
                        catch {
                            return rm.GetString("fdiTB_19");
                        }
                        return "";
                    #endregion

                    case LogicalValidationMethod.fourByteSignedPositive:
                        #region
                        try {
                            // int.Parse throws OverflowException for text above Int32.MaxValue, so
                            // such input reaches the catch and returns the message, just like
                            // non-numeric text.
                            intented = int.Parse(Text);
                            if ((intented < 0) || (intented > Int32.MaxValue)) {
                                return rm.GetString("fdiTB_28");
                            }
                            else {
                                return "";
                            }
                        }
                        catch {
                            return rm.GetString("fdiTB_28");
                        }
                    #endregion

                    case LogicalValidationMethod.fourByteSignedPositiveb:
                        #region
                        try {
                            if (Text.Equals(""))
                                return "";
                            intented = int.Parse(Text);
                            if ((intented < 0) || (intented > Int32.MaxValue)) {
                                return rm.GetString("fdiTB_29");
                            }
                            else {
                                return "";
                            }
                        }
                        catch {
                            return rm.GetString("fdiTB_29");
                        }
                    #endregion
                }
            }
            catch {
                // Reached only when an exception escapes a case, such as from the Utility culture
                // calls or from a resource lookup inside an inner catch.
                return details;
            }

            #endregion


            // default to valid
            return "";
        }

        /// <summary>
        /// Checks the stored parameter values by the rule in LogicalDataValidationMethod and
        /// ignores Text. Only byte0_255 has a check; every other value returns an empty string,
        /// meaning valid.
        /// </summary>
        public string logicalDataValidation() {
            ResourceManager rm = new ResourceManager("FieldDataItemLibrary.LangPack", System.Reflection.Assembly.GetExecutingAssembly());
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            #region Validate Reply is a Valid value

            string fullData = "";           // holds concatenated string
            string details;                 // holds temp strings

            int intented;

            CommHelpers.FieldParameterSpecifier fps;

            switch (vm) {
                case LogicalValidationMethod.byte0_255:
                    #region
                    // Passes as soon as one parameter holds a value from 0 to 255, and later
                    // parameters are not looked at. With no parameters, or with every value null
                    // or out of range, the fdiTB_2 message is returned. Example: values 300 then
                    // 12 pass because of the 12.
                    foreach (CommHelpers.FieldParameterSpecifier parmspec in fieldParms) {
                        fps = parmspec;
                        
                        if (fps.Iof != null) {
                             // Unboxing to int needs Iof to hold a boxed int. A boxed long or a
                             // string throws InvalidCastException out of this method, since
                             // nothing here catches it.
                             intented = (int)fps.Iof;
 
                            if (intented >= 0 && intented <= 255)
                                return "";
                        }
                    }

                    return rm.GetString("fdiTB_2");                                     
                    #endregion

                default:
                    // fullData is never changed, so this returns an empty string and every other
                    // rule counts as valid.
                    return fullData;
            }
            #endregion
        }

        /// <summary>
        /// Copies between Text and the Sof value of each bean mapper when SofTransformMethod is
        /// String. Any other method, or any direction other than the two tested, does nothing.
        /// Exceptions are rethrown to the caller.
        /// </summary>
        public void controlSofObjectTransform(CommHelpers.PresentationDirection presentationDirection){
            try {
                switch (sofTranMethod) {
                    case SofTransformMethod.String:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            // Text is cleared and then appended to, so mappers holding "ab" and
                            // "cd" give "abcd"; a mapper with a null Sof adds nothing.
                            Text = "";

                            foreach (CommHelpers.BeanMapper bm in beanMappers) {
                                if (bm.Sof != null) {
                                    Text += bm.Sof.ToString();
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                // Every mapper gets the same whole Text; with no mappers nothing
                                // is stored.
                                foreach (CommHelpers.BeanMapper bm in beanMappers) {
                                    bm.Sof = Text;
                                }
                            } // else do nothing.
                        }
                        break;
                        #endregion
                }
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Runs the static-style validator named by PipeResponseValidationMethod on
        /// CommHelpers.PipeSupport. The response is passed as the single argument, and the
        /// validator's bool is returned. An empty or null name means no check, and the response counts as
        /// valid.
        /// </summary>
        public bool pipeResponseValidate(string responseToValidate) {
    
            string methodName = this.PipeResponseValidationMethod;
            Type t = typeof(CommHelpers.PipeSupport);
            
            // prepare data parms         
            object[] dataParms = new object[1] { responseToValidate };
            
            if(!String.IsNullOrEmpty(methodName)){
                // The cast throws if the invoked method returns anything but a bool. A name that
                // matches no method makes InvokeMember throw MissingMethodException, which reaches
                // the caller.
                return (bool)t.InvokeMember(methodName, System.Reflection.BindingFlags.InvokeMethod, null, this, dataParms);
            }else{ 
                return true;
            }
        }

        
        /// <summary>
        /// Converts between Text and FieldParms according to PresentationMethod. fromFieldParms
        /// builds Text from the parameters, fromControl parses Text into them, and any other
        /// direction is ignored, except Diagnostic, which rebuilds Text for every direction. The
        /// single-value methods give each parameter the same parsed value. The date and time
        /// methods address parameters by key name instead.
        /// </summary>
        public void presentationUpdate(CommHelpers.PresentationDirection presentationDirection) {
            try {
                #region

                switch (pm) {
                    case PresentationMethod.Numeric:
                        #region
                        // Non-null values are concatenated: parameters holding 12, null and 34
                        // give "1234".
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {

                                    Text += fps.Iof.ToString();
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    // Empty text stores zero rather than keeping the old value.
                                    // Other text must pass int.Parse in the current culture or the
                                    // exception is rethrown.
                                    if (Text.Equals(""))
                                        fps.Iof = 0;
                                    else
                                        fps.Iof = int.Parse(Text);
                                }
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.NumericHex:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {

                                    // Each value is widened to long and turned into hex text by
                                    // LongToHex; the pieces are concatenated as in the Numeric
                                    // case.
                                    Text += CommHelpers.Convert.LongToHex(System.Convert.ToInt64(fps.Iof), 0);
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    // The parse uses HexNumber, which allows hex digits with
                                    // surrounding white space but no sign or 0x prefix: "FF"
                                    // stores 255 and "0xFF" throws.
                                    if (Text.Equals(""))
                                        fps.Iof = 0;
                                    else
                                        fps.Iof = int.Parse(Text, NumberStyles.HexNumber);
                                }
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.NumericDivByMetricRainTipsPerMM:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {
                                    // Unboxing needs a boxed int. The value is divided by 5 in
                                    // decimal: 12 shows as "2.4" and 7 as "1.4".
                                    decimal res = (int)fps.Iof / 5M;
                                    Text += res.ToString();
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    if (Text.Equals(""))
                                        fps.Iof = 0;
                                    else {
                                        // The reverse multiplies by 5 and truncates toward zero:
                                        // "2.4" stores 12, and "2.45" gives 12.25 and stores 12.
                                        decimal res = decimal.Parse(Text);
                                        res *= 5;
                                        fps.Iof = (int)res;
                                    }
                                }
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.NumericDivByMetricRainTipsPerMMWBlank:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {
                                    // A zero value clears Text, including anything added by
                                    // earlier parameters, so a stored 0 shows as blank. On the way
                                    // back, empty text stores 0 again.
                                    if (long.Parse(fps.Iof.ToString()) == 0) 
                                        Text = "";
                                    else {
                                        // This unboxes as long, so Iof must hold a boxed long
                                        // here, unlike the int cast in the case above; a boxed int
                                        // would throw InvalidCastException.
                                        decimal res = (long)fps.Iof / 5M;
                                        Text += res.ToString();
                                    }
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    if (Text.Equals(""))
                                        fps.Iof = 0;
                                    else {
                                        decimal res = decimal.Parse(Text);
                                        res *= 5;
                                        // Stores a long, matching the long unboxing used when
                                        // displaying.
                                        fps.Iof = (long)res;
                                    }
                                }
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.NumericDivBy100:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {
                                    // Needs a boxed int. Example: 1234 shows as "12.34".
                                    decimal res = (int)fps.Iof / 100M;
                                    Text += res.ToString();
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    if (Text.Equals(""))
                                        fps.Iof = 0;
                                    else {
                                        // Multiplied by 100 and truncated toward zero: "12.345"
                                        // stores 1234 and "-0.5" stores -50.
                                        decimal res = decimal.Parse(Text);
                                        res *= 100;
                                        fps.Iof = (int)res;
                                    }
                                }
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.NumericLongDivBy100WBlank:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {
                                    // Same blank rule as the rain-tips WBlank case: zero clears
                                    // Text, and other values must be boxed longs; 1234 shows
                                    // "12.34".
                                    if (long.Parse(fps.Iof.ToString()) == 0) 
                                        Text = "";
                                    else {
                                        decimal res = (long)fps.Iof / 100M;
                                        Text += res.ToString();
                                    }
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    if (Text.Equals(""))
                                        fps.Iof = 0;
                                    else {
                                        decimal res = decimal.Parse(Text);
                                        res *= 100;
                                        fps.Iof = (long)res;
                                    }
                                }
                            } // else do nothing.
                        }
                        break;
                    #endregion
						
                    case PresentationMethod.NumericWBlank:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {
                                    // The value's text goes back through int.Parse, so zero clears
                                    // Text and a value beyond int range throws.
                                    if (int.Parse(fps.Iof.ToString()) == 0) 
                                        Text = "";
                                    else
                                        Text += fps.Iof.ToString();
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    if (Text.Equals(""))
                                        fps.Iof = 0;
                                    else
                                        fps.Iof = int.Parse(Text);
                                }
                            } // else do nothing.
                        }
                        break;
                    #endregion
						
                    case PresentationMethod.NumericLong:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {

                                    Text += fps.Iof.ToString();
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    // Empty text stores 0. Other text is parsed without
                                    // AllowLeadingSign, so "-5" throws and "2.5" throws because a
                                    // long cannot hold the fraction. "1,000" and "1e3" both store
                                    // 1000 when the culture groups with commas.
                                    if (Text.Equals(""))
                                        fps.Iof = 0;
                                    else
                                        fps.Iof = long.Parse(Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands | NumberStyles.AllowExponent);
                                }
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.NumericSingle:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {

                                    Text += fps.Iof.ToString();
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    // float.Parse uses the current culture; the boxed float
                                    // replaces whatever type Iof held before.
                                    if (Text.Equals(""))
                                        fps.Iof = 0;
                                    else
                                        fps.Iof = float.Parse(Text);
                                }
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    // Rebuilds Text whatever the direction and never writes to the parameters.
                    case PresentationMethod.Diagnostic:
                        #region
                        Text = "";
                        foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                            if (fps.Iof != null) {
                                // The type-name test matches only int arrays, and each element is
                                // added with a leading space. Example: key a holding {1, 2} and
                                // then key b holding 5 give "a =  1 2b = 5 ".
                                if (fps.Iof.GetType().ToString().Equals("System.Int32[]")) {
                                    // do array decoding
                                    int[] iofArray = (int[])fps.Iof;

                                    Text = Text + fps.KeyName + " = ";
                                    for (int i = 0; i < iofArray.Length;  i++) {
                                        Text = Text + " " + iofArray[i].ToString();
                                    }
                                }
                                else {
                                    Text = Text + fps.KeyName + " = " + fps.Iof.ToString() + " ";
                                }
                            }
                        }
                        break;
                    #endregion

                    case PresentationMethod.String:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {

                                    Text += fps.Iof.ToString();
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    // Every parameter receives the same string, including an empty
                                    // one.
                                    fps.Iof = Text;
                                }
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.NullTerminatedString:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {
                                    // Each non-null value replaces Text rather than being added to
                                    // it, so only the last non-null parameter shows.
                                    String stringFound = Regex.Escape(fps.Iof.ToString());
                                    Text = Regex.Unescape(stringFound);
                                }
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    // One NUL character is added after Text, so typing "abc"
                                    // stores four characters.
                                    StringBuilder newString = new StringBuilder();
                                    newString.Append(Text);
                                    newString.Append('\0');
                                    fps.Iof = newString.ToString();
                                }
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.NullTerminatedStringChain:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {
                                    StringBuilder newString = new StringBuilder();
                                    newString.Append(fps.Iof.ToString());
                                    int indexOfZero = newString.Length;
                                    // Embedded NUL characters become the two visible characters
                                    // backslash and zero, so a value holding a, NUL, b shows as
                                    // a\0b. As in NullTerminatedString, only the last non-null
                                    // parameter shows.
                                    newString.Replace("\0", @"\0");
                                    
                                    indexOfZero = newString.Length;
   
                                    Text = newString.ToString();
                                }
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    String transString;
                                    transString = Text;
                                    // Reverse of the display step: each typed backslash-zero pair
                                    // becomes a NUL, so typing ab\0 stores a, b, NUL. Text without
                                    // such a pair is stored unchanged and gets no terminator.
                                    fps.Iof = transString.Replace(@"\0", "\0");
                                }
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.Raw:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {
                                    // Shows RawData beside each key, but only for parameters whose
                                    // Iof is non-null.
                                    Text = Text + fps.KeyName + " = " + fps.RawData + " ";
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                // we have nothing to do, as this is a raw transition, and no data
                                // from the communications actually gets into the fieldRecorders so
                                // nothing is expected from the control.
                            } // else do nothing.
                        }
                        break;
                    #endregion
						
                    case PresentationMethod.H_CS:
                        #region
                        // Read once, so the display and parse branches use the same clock style
                        // for this call.
                        bool ampm = Utility.doesCultureUseAMPM();
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {
                                    int hour = (int)fps.Iof;
                                    if(ampm)
                                    {
                                        string ampmString = "AM";
                                        // 12-hour conversion: 0 shows as 12 AM, 11 as 11 AM, 12 as
                                        // 12 PM and 13 as 1 PM. Each non-null parameter overwrites
                                        // Text, so the last one shows.
                                        if (hour == 0) hour = 12;
                                        else if (hour == 12) { ampmString = "PM"; }
                                        else if (hour > 12) { hour -= 12; ampmString = "PM"; }
                                        Text = string.Format("{0} {1}", hour, ampmString);
                                    }
                                    else Text = string.Format("{0}", hour);
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                string hourFormat = Utility.getCultureSpecificFormatStringForHours();
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    DateTime dateed;
                                    // Empty text stores hour 12. In 12-hour style "1 PM" stores 13
                                    // and "12 AM" stores 0; in 24-hour style "15" stores 15, using
                                    // the same colon step as dataValidation.
                                    int hour = 12;
                                    if (Text != "") {
                                        if(ampm) dateed = DateTime.ParseExact(Text, "h tt", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                                        else dateed = DateTime.ParseExact(Text+":", "H:", CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces);
                                        hour = dateed.Hour;
                                    }
                                    
                                    fps.Iof = hour;

                                } // else skip
                            } // else do nothing.
                        }
                        break;
                    #endregion
						
                    case PresentationMethod.H_AMPM:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                if (fps.Iof != null) {
                                    // Same 12-hour display as H_CS, but used whatever the culture:
                                    // 0 shows "12 AM" and 23 shows "11 PM"; unboxing needs a boxed
                                    // int.
                                    int hour = (int)fps.Iof;
                                    string ampmString = "AM";
                                    if (hour == 0) hour = 12;
                                    else if (hour == 12) { ampmString = "PM"; }
                                    else if (hour > 12) { hour -= 12; ampmString = "PM"; }
                                    Text = string.Format("{0} {1}", hour, ampmString);
                                } // else skip
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                foreach (CommHelpers.FieldParameterSpecifier fps in fieldParms) {
                                    DateTime dateed;
                                    int hour = 12;
                                    if (Text != "") {
                                        // Always the 12-hour h tt pattern in the invariant culture
                                        // with no white-space allowance, whatever the current
                                        // culture; empty text skips the parse and stores 12.
                                        dateed = DateTime.ParseExact(Text, "h tt", CultureInfo.InvariantCulture);
                                        hour = dateed.Hour;
                                    }
                                    fps.Iof = hour;
                                } // else skip
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.MMDDYY:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";
                            // Each key is read by name and unboxed to int, so a null or non-int
                            // value throws, and the exception is rethrown.
                            int month = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "month");
                            int day = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "day");
                            int year = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "year");
                            // Example: month 3, day 7 and year 9 show "03/07/09". D2 pads to two
                            // digits but does not shorten larger numbers.
                            Text = String.Format("{0:D2}/{1:D2}/{2:D2}", month, day, year);
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                // The current UI culture's date separator is spliced into an MM dd
                                // yy pattern parsed with the invariant culture. With a slash
                                // separator, "03/07/09" parses as March 7, and empty text throws.
                                string currentFormat = Thread.CurrentThread.CurrentUICulture.DateTimeFormat.DateSeparator;
                                DateTime dateed = DateTime.ParseExact(Text, "MM" + currentFormat + "dd" + currentFormat + "yy", CultureInfo.InvariantCulture);
                                int month = dateed.Month;
                                int day = dateed.Day;
                                // Only the last two digits of the parsed year are stored, matching
                                // the yy display: 2009 stores 9.
                                int year = dateed.Year % 100;
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "month", month);
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "day", day);
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "year", year);
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.YMDHM:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";
                            // All five keys must hold boxed ints; a null or other type throws and
                            // is rethrown to the caller.
                            int hour = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "hours");
                            int minutes = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "minutes");
                            int month = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "month");
                            int day = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "day");
                            int year = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "year");
                            // Hours and minutes both 99 mean no time and show as blank. H_M_AMPM
                            // and H_M_S_AMPM store this pair when their text is empty.
                            if (hour == 99 && minutes == 99)
                            {
                                Text = "";
                            }
                            else
                            {
                                string ampmString = "AM";
                                if (hour == 0) hour = 12;
                                else if (hour == 12) { ampmString = "PM"; }
                                else if (hour > 12) { hour -= 12; ampmString = "PM"; }
                                // Example: 12/31/24 at hour 18 and minute 5 shows "12/31/24 6:05
                                // PM"; the hour gets no leading zero.
                                Text = string.Format("{0:D2}/{1:D2}/{2:D2} {3}:{4:D2} {5}", month, day, year, hour, minutes, ampmString);
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                string currentFormat = Thread.CurrentThread.CurrentUICulture.DateTimeFormat.DateSeparator;
                                // Empty text has no special case here and makes ParseExact throw,
                                // which is rethrown to the caller.
                                DateTime dateed = DateTime.ParseExact(Text, "MM" + currentFormat + "dd" + currentFormat + "yy h:mm tt", CultureInfo.InvariantCulture);
                                int month = dateed.Month;
                                int day = dateed.Day;
                                int year = dateed.Year % 100;
                                int hour = dateed.Hour;
                                int minutes = dateed.Minute;
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "month", month);
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "day", day);
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "year", year);
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "hours", hour);
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "minutes", minutes);
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.H_M_AMPM:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";
                            // Only the hours and minutes keys are read; other parameters in the
                            // list are left alone.
                            int hour = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "hours");
                            int minutes = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "minutes");
                            if (hour == 99 && minutes == 99) {
                                Text = "";
                            }
                            else {
                                string ampmString = "AM";
                                if (hour == 0) hour = 12;
                                else if (hour == 12) { ampmString = "PM"; }
                                else if (hour > 12) { hour -= 12; ampmString = "PM"; }
                                Text = string.Format("{0}:{1:D2} {2}", hour, minutes, ampmString);
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                DateTime dateed;
                                int hour, minutes;
                                // Empty text stores 99 for both hours and minutes, the pair that
                                // the display step turns back into blank. Otherwise "6:05 PM"
                                // stores 18 and 5.
                                if (Text != "") {
                                    dateed = DateTime.ParseExact(Text, "h:mm tt", CultureInfo.InvariantCulture);
                                    hour = dateed.Hour;
                                    minutes = dateed.Minute;
                                }
                                else { hour = 99; minutes = 99; }

                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "hours", hour);
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "minutes", minutes);
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.H_M_S_AMPM:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";
                            int hour = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "hours");
                            int minutes = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "minutes");
                            int seconds = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "seconds");
                            if (hour == 99 && minutes == 99) {
                                Text = "";
                            }
                            else {
                                string ampmString = "AM";
                                if (hour == 0) hour = 12;
                                else if (hour == 12) { ampmString = "PM"; }
                                else if (hour > 12) { hour -= 12; ampmString = "PM"; }
                                Text = String.Format("{0}:{1:D2}:{2:D2} {3}", hour, minutes, seconds, ampmString);
                            }
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                DateTime dateed;
                                // seconds starts at 0, so empty text stores 99, 99 and 0. The
                                // display's blank test looks only at hours and minutes.
                                int hour, minutes, seconds = 0;
                                if (Text != "") {
                                    // Example: "6:05:09 PM" stores 18, 5 and 9. Leaving out the
                                    // seconds, or a one-digit minute, makes ParseExact throw.
                                    dateed = DateTime.ParseExact(Text, "h:mm:ss tt", CultureInfo.InvariantCulture);
                                    hour = dateed.Hour;
                                    minutes = dateed.Minute;
                                    seconds = dateed.Second;
                                }
                                else { hour = 99; minutes = 99; }

                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "hours", hour);
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "minutes", minutes);
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "seconds", seconds);
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.Whole_Frac:
                        #region
                        if (presentationDirection == CommHelpers.PresentationDirection.fromFieldParms) {
                            Text = "";

                            int whole = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "whole");
                            int fraction = (int)CommHelpers.FieldParms.getIofByKeyName(fieldParms, "fraction");
                            // The fraction always shows two digits, so whole 3 and fraction 5 show
                            // "3.05".
                            Text = string.Format("{0}.{1:D2}", whole, fraction);
                        }
                        else {
                            if (presentationDirection == CommHelpers.PresentationDirection.fromControl) {
                                // float.Parse, then the whole part truncates toward zero and the
                                // first two decimals become the fraction. "3.25" stores 3 and 25,
                                // "-1.5" stores -1 and -50, and any third decimal is dropped.
                                float val = float.Parse(Text);
                                int whole = (int)val;
                                int fraction = (int)((val - whole) * 100);
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "whole", whole);
                                CommHelpers.FieldParms.setIofByKeyName(fieldParms, "fraction", fraction);
                            } // else do nothing.
                        }
                        break;
                    #endregion

                    case PresentationMethod.WriteIn:
                        #region
                        #region "custom conversion handling"
                        //check if there's a writein active for the format string.
                        string formatWriteIn = PresentationMethod_WriteIn;
                        // The conversion method is named by PresentationMethod_WriteIn and found
                        // by reflection on this control's runtime type. It receives the direction
                        // as its only argument. An empty or null name does nothing.
                        Type t = this.GetType();
                        // The direction is boxed as the single argument. A named method with a
                        // different signature, or no such method, makes InvokeMember throw.
                        object[] dataParms = new object[1] { presentationDirection };
                        if (!String.IsNullOrEmpty(formatWriteIn)) {
                            t.InvokeMember(formatWriteIn, System.Reflection.BindingFlags.InvokeMethod,
                                                    null, this, dataParms);
                        }
                        #endregion
                        break;
                    #endregion
                }
            }
            catch (Exception ex) {
                // Every exception from the cases reaches the caller; nothing is handled here.
                throw ex;
            }
            #endregion
        }

        #endregion
        #region Custom Properties

        [Description("Block Type indicates if control translates to a data (read or write), or pipe, or command.  Prefix controls when the block is included, and in the case of data whether a read or write.")]
        public CommHelpers.BlockTypeInput BlockType {
            get { return bti; }
            set { bti = value; }
        }

        public Boolean IncludeInComm { get { return includeInComm; } set { includeInComm = value; } }

        /// <summary>
        /// Backs vm, which only logicalDataValidation reads; SaveDataValidationMethod controls
        /// dataValidation separately.
        /// </summary>
        public LogicalValidationMethod LogicalDataValidationMethod { get { return vm; } set { vm = value; } }

        [Category("Pipe Master"), Description("Pipe Query is the data to be sent to the third party equipment.  Typically sent out the field units serial port.")]
        public string PipeQuery { get { return pipeQuery; } set { pipeQuery = value; } }

        /// <summary>
        /// The name is resolved by pipeResponseValidate on CommHelpers.PipeSupport.
        /// </summary>
        [Category("Pipe Master"), Description("Designates a method executed against the pipe response to test it's integrity.")]
        public string PipeResponseValidationMethod { get { return pipeResponseValidationMethod; } set { pipeResponseValidationMethod = value; } }

        [Category("Pipe Child"), Description("Pipe Child Direction indicates if this pipe field receives data from an external device or sends to an external device (or both).")]
        public CommHelpers.PipeChildDirection PipeChildDirection { get { return pcd; } set { pcd = value; } }

        [Category("Pipe Master"), Description("Pipe Query Type indicates how the pipe query should be processed.")]
        public CommHelpers.PipeQueryType PipeQueryType { get { return pqt; } set { pqt = value; } }

        [Category("Pipe Master"), Description("Pipe Query Type indicates how the pipe query should be processed.")]
        public CommHelpers.PipeCrcType PipeCrcType { get { return pct; } set { pct = value; } }

        [Description("Pipe DeEscape Type indicates how the pipe query should be deEscaped, prior to raw data distribution to pipe master."), Category("Pipe Master")]
        public CommHelpers.PipeDeEscapeType PipeDeEscapeType { get { return pdet; } set { pdet = value; } }

        [Category("Pipe Master"), Description(@"Set to number of bytes desired to be returned by the device being piped./r/nThe value zero indicates no result string should be returned.")]
        public int PipeByteCount { get { return pipeByteCount; } set { pipeByteCount = value; } }

        [Category("Pipe Master"), Description("Value (in 10ths of seconds) that the field unit should wait for an expected pipe character.")]
        public int PipeTimeOut { get { return pipeTimeOut; } set { pipeTimeOut = value; } }

        [Category("Pipe Master"), Description("In the event that the field unit times out waiting for an expected pipe character, it will reissue the pipequery the number of times specified in retrys.")]
        public int PipeQueryRetry { get { return pipeQueryRetry; } set { pipeQueryRetry = value; } }

        [Category("Pipe Master"), Description("Position from start of data piped to external hardware where CRC calc is to begin.")]
        public int PipeCrcStart { get { return pipeCrcStart; } set { pipeCrcStart = value; } }

        [Category("Pipe Master"), Description("Number of bytes to be included in CRC calculation from PipeCrcStart.")]
        public int PipeCrcLength { get { return pipeCrcLength; } set { pipeCrcLength = value; } }

        [Category("Pipe Command"), Description("Pipe Name is used to bind pipe masters and children")]
        public string PipeName { get { return pipeName; } set { pipeName = value; } }

        [Category("Field Unit Parameter Info"), Description("Used to specify parameters whose values may be adjusted at runtime."), Editor(typeof(System.ComponentModel.Design.CollectionEditor), typeof(System.Drawing.Design.UITypeEditor)), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CommHelpers.CalibrationParameters RunTimeParms { get { return runTimeParms; } }

        /// <summary>
        /// Setting a name has no effect unless PresentationMethod is WriteIn.
        /// </summary>
        public string PresentationMethod_WriteIn { get { return presentationMethod; } set { presentationMethod = value; } }

        // non-displayable props

        [Browsable(false)]
        public CommHelpers.CommAction CommAction { get { return commAction; } set { commAction = value; } }
        /// <summary>
        /// Hidden from the property grid, so CommAction and CommSelection are set and read only by
        /// code.
        /// </summary>
        [Browsable(false)]
        public CommHelpers.CommSelection CommSelection { get { return commSelection; } set { commSelection = value; } }
        #endregion
        #region Cont Code
        /// <summary>
        /// InitializeComponent only creates the components container; the rest of the state comes
        /// from field initializers and defaults.
        /// </summary>
        public FdiTextBox() {
            InitializeComponent();
        }

        /// <summary>
        /// Standard dispose pattern: the container is released only on explicit disposal, and then
        /// the base TextBox disposes its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Event handler that re-addresses every field parameter for a program number from 0 to 15.
        /// Other event types and out-of-range numbers leave the parameters untouched.
        /// </summary>
        public void TableAndSlot_BasisChangeUpdate(object sender, BasisChangeArgs e)
        {
            if (!(e.Type == BasisChangeType.program_0To15))  return;
            int program = e.Data;
            if ((program < 0) || (program > 15)) return;
            // Four programs share each table, starting at table 2, and the slot is the position
            // among the four. Program 6 gives table 3 and slot 2; program 15 gives table 5 and
            // slot 3.
            int newTable = 2 + (program / 4);
            int newSlot = program % 4;

            foreach (CommHelpers.FieldParameterSpecifier currFps in FieldParms)
            {
                currFps.Table = newTable;
                currFps.Slot = newSlot;
            }
        }
        public void APS_BasisChangeUpdate(object sender, BasisChangeArgs e)
        {
            if (!(e.Type == BasisChangeType.program_0To15)) return;
            int program = e.Data;
            if ((program < 0) || (program > 15)) return;
            // The same split with no table offset: program 6 gives schedule 1 and station 2. Only
            // Schedule and Station change.
            int newSchedule = program / 4;
            int newStation = program % 4;

            foreach (CommHelpers.FieldParameterSpecifier currFps in FieldParms)
            {
                currFps.Schedule = newSchedule;
                currFps.Station = newStation;
            }
        }
        public void SecondaryPump_BasisChangeUpdate(object sender, BasisChangeArgs e)
        {
            if (!(e.Type == BasisChangeType.program_0To15)) return;
            int program = e.Data;
            if ((program < 0) || (program > 15)) return;
            // Same mapping as APS_BasisChangeUpdate: program 13 gives schedule 3 and station 1.
            int newSchedule = program / 4;
            int newStation = program % 4;

            foreach (CommHelpers.FieldParameterSpecifier currFps in FieldParms)
            {
                currFps.Schedule = newSchedule;
                currFps.Station = newStation;
            }
        }
        public void repeats_BasisChangeUpdate(object sender, BasisChangeArgs e)
        {
            if (!(e.Type == BasisChangeType.program_0To15)) return;
            int program = e.Data;
            if ((program < 0) || (program > 15)) return;
            // Table as in TableAndSlot_BasisChangeUpdate, with the parameter offset by 8. Program
            // 6 gives table 3 and parm 10; program 3 gives table 2 and parm 11.
            int newTable = 2 + (program / 4);
            int newParm = 8 + (program % 4);

            foreach (CommHelpers.FieldParameterSpecifier currFps in FieldParms)
            {
                currFps.Table = newTable;
                currFps.Parm = newParm;
            }
        }
        public void slotStation_BasisChangeUpdate(object sender, BasisChangeArgs e)
        {
            if (!(e.Type == BasisChangeType.program_0To15)) return;
            int program = e.Data;
            if ((program < 0) || (program > 15)) return;
            int newTable = 2 + (program / 4);
            // Parameter offset 13: program 9 gives table 4 and parm 14.
            int newParm = 13 + (program % 4);

            foreach (CommHelpers.FieldParameterSpecifier currFps in FieldParms)
            {
                currFps.Table = newTable;
                currFps.Parm = newParm;
            }
        }
        public void slotTime_BasisChangeUpdate(object sender, BasisChangeArgs e)
        {
            if (!(e.Type == BasisChangeType.program_0To15)) return;
            int program = e.Data;
            if ((program < 0) || (program > 15)) return;
            int newTable = 2 + (program / 4);
            // Parameter offset 17: program 15 gives table 5 and parm 20.
            int newParm = 17 + (program % 4);

            foreach (CommHelpers.FieldParameterSpecifier currFps in FieldParms)
            {
                currFps.Table = newTable;
                currFps.Parm = newParm;
            }
        }
        public void startTime_BasisChangeUpdate(object sender, BasisChangeArgs e)
        {
            if (!(e.Type == BasisChangeType.program_0To15)) return;
            int program = e.Data;
            if ((program < 0) || (program > 15)) return;
            int newTable = 2 + (program / 4);
            // Parameter offset 4: program 0 gives table 2 and parm 4.
            int newParm = 4 + (program % 4);

            foreach (CommHelpers.FieldParameterSpecifier currFps in FieldParms)
            {
                currFps.Table = newTable;
                currFps.Parm = newParm;
            }
        }

        public void scheduleNew_BasisChangeUpdate(object sender, BasisChangeArgs e)
        {
            // Responds to schedule_0To15 events instead of program events.
            if (!(e.Type == BasisChangeType.schedule_0To15)) return;
            int schedule = e.Data;
            if ((schedule < 0) || (schedule > 15)) return;
            // Fixed table 14, with the schedule number used as the parameter: schedule 7 gives
            // parm 7.
            int newTable = 14;
            int newParm = schedule;
            
            foreach (CommHelpers.FieldParameterSpecifier currFps in FieldParms)
            {
                currFps.Table = newTable;
                currFps.Parm = newParm;
            }
        }
        public void scheduleLength_BasisChangeUpdate(object sender, BasisChangeArgs e)
        {
            if (!(e.Type == BasisChangeType.schedule_0To15)) return;
            int schedule = e.Data;
            if ((schedule < 0) || (schedule > 15)) return;
            int newTable = 14;
            // Fixed table 14 and parm 16, with the schedule number going to Schedule instead:
            // schedule 7 sets Schedule to 7.
            int newParm = 16;
            int newIndex = schedule;

            foreach (CommHelpers.FieldParameterSpecifier currFps in FieldParms)
            {
                currFps.Table = newTable;
                currFps.Parm = newParm;
                currFps.Schedule = schedule;
            }
        }
        public void scheduleOld_BasisChangeUpdate(object sender, BasisChangeArgs e)
        {
            // Only schedule_0To3 events with a value from 0 to 3 apply.
            if (!(e.Type == BasisChangeType.schedule_0To3)) return;
            int schedule = e.Data;
            if ((schedule < 0) || (schedule > 3)) return;
            // Only Table changes: schedule 0 gives table 2 and schedule 3 gives table 5.
            int newTable = 2 + schedule;

            foreach (CommHelpers.FieldParameterSpecifier currFps in FieldParms)
            {
                currFps.Table = newTable;
            }
        }
        #endregion
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            //
            // FdiTextBox
            //
        }
        #endregion
    } // end of class
} // end of namespace
