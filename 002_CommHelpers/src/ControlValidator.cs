/*
 * Checks a string against the validation rule chosen by a ValidateMethod value and returns true
 * when the string passes.
 */
using CommHelpers;

namespace CommHelpers
{
    public class ControlValidator
    {
        public  ControlValidator()
        {
        }
        public static bool doValidate(ValidateMethod vm, string inputString, string validationDescription)
        {
			// Only unitCodeString has a case; any other value goes to default, and the method
			// returns false.
			switch (vm)
			{

                case ValidateMethod.unitCodeString:
                    return unitCodeString(inputString, validationDescription);
 
             
				default:
					break;

			}

			return false;
             
        }
        public static bool unitCodeString(string inputString, string outputDescription)
        {
         outputDescription = "value must be 000 to 999";
         // Exactly three digits 0-9 are required: "abc", "7" and a null input fail.
         if (inputString == null || inputString.Length != 3)
         return false;
         // Compares character codes against '0'-'9', so non-ASCII digits such as full-width ones
         // fail.
         foreach (char c in inputString)
         if (c < '0' || c > '9')
         return false;
         return true;
        }

    }
 }
