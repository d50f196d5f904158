/*
 * Byte-valued codes naming logical range checks; the lowercase names run from 0 to 25, and the
 * names after them are aliases that share a value with one of those codes.
 */
namespace FieldDataItemLibrary
{
	public enum LogicalValidationMethod : byte
	{
		noAdditionalRequired = 0,
		byte0_255 = 1,
		byte1_16 = 2,
		time_Hr_Only = 3,
		time_CS_Hr_Only = 4,
		byte1_96 = 5,
		byte0_96 = 6,
		time_of_dayb = 7, 
		byte0_255b = 8,
		two_byte = 9,
		two_byteb = 10,
		twoByteSignedPositive = 11,
        twoByteSignedPositiveb = 12,
        two_byte_div100 = 13,
        two_byteb_div100 = 14,
        two_byte_div5 = 15,
        two_byteb_div5 = 16,
        three_byte = 17,
        three_byteb = 18,
        four_byte = 19,
        four_byteb = 20,
        one_byte_div100 = 21,
        one_byte_div5 = 22,
        fourByteSignedPositive = 23,
        fourByteSignedPositiveb = 24,
        byte0_204 = 25,
        // Other words the forms' code uses for these rules.
        None = noAdditionalRequired,
        NONE = noAdditionalRequired,
        none = noAdditionalRequired,
        NO_VALIDATION = noAdditionalRequired,
        NoCheck = noAdditionalRequired,
        NoCondition = noAdditionalRequired,
        NoValidation = noAdditionalRequired,
        Nothing = noAdditionalRequired,
        IfNumeric = noAdditionalRequired,
        F2MErrorsAsNonfatalExceptions = noAdditionalRequired,
        ControllerValuePreviouslyCached = noAdditionalRequired,
        /// <summary>
        /// Casts and compares as byte0_255, value 1; ToString on 1 may return either name.
        /// </summary>
        IsPositiveUnder100d = byte0_255,
        /// <summary>
        /// Same value as one_byte_div100, which is 21.
        /// </summary>
        IsPositiveUnder5MMsFormat_NN_NN = one_byte_div100
	}
}
