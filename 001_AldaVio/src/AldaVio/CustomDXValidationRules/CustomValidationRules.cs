/*
 * Four DevExpress validation rules check a control's value as text, and each one rejects null or
 * empty strings before anything else. After that, each rule applies its own test: illegal path
 * characters, illegal path and file-name characters, path characters plus an existing directory,
 * or a numeric check through vbReplacementFunctions.IsNumeric. Each Validate casts the value
 * directly to string, so a non-string value throws instead of returning false.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Linq;

namespace AldaVio.CustomDXValidationRules
{
    public class NotEmptyNoIllegalPathAndFileChars : ValidationRule
    {
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            string s = (string)value;

            char[] myInvalidChars = System.IO.Path.GetInvalidPathChars();  //*** Constrains the string to not containt any illegal characters
            if ( string.IsNullOrEmpty ( s ) ) { return false; }
            foreach (char invalidChar in myInvalidChars)
            {
                if (s.Contains(invalidChar)) { return false; }
            }
            // The file-name set also contains directory separators such as '/', so a full path
            // fails here and only a bare file name passes.
            myInvalidChars = System.IO.Path.GetInvalidFileNameChars();  //*** Constrains the string to not containt any illegal characters
            foreach (char invalidChar in myInvalidChars)
            {
                if (s.Contains(invalidChar)) { return false; }
            }
            return true;
        }

    }
    public class NotEmptyNoIllegalPathChars : ValidationRule
    {
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            string s = (string)value;

            char[] myInvalidChars = System.IO.Path.GetInvalidPathChars();  //*** Constrains the string to not containt any illegal characters
            // Directory separators are not in the invalid path set, so full paths like folder/name
            // pass this rule.
            if (string.IsNullOrEmpty(s)) { return false; }
            foreach (char invalidChar in myInvalidChars)
            {
                if (s.Contains(invalidChar)) { return false; }
            }
            return true;
        }


    }
    public class NotEmptyNoIllegalPathCharsMustExist : ValidationRule
    {
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            string s = (string)value;

            char[] myInvalidChars = System.IO.Path.GetInvalidPathChars();  //*** Constrains the string to not containt any illegal characters
            if (string.IsNullOrEmpty(s)) { return false; }
            foreach (char invalidChar in myInvalidChars)
            {
                if (s.Contains(invalidChar)) { return false; }
            }
            myInvalidChars = System.IO.Path.GetInvalidFileNameChars();
            // Directory.Exists is false for a path that names a file, so only an existing folder
            // passes.
            if (!System.IO.Directory.Exists(s)) { return false; }
            return true;
        }


    }
    public class NotEmptyMustBeNumeric : ValidationRule
    {
        public override bool Validate(System.Windows.Forms.Control control, object value)
        {
            string s = (string)value;
            if (string.IsNullOrEmpty(s)) { return false; }

            if (!vbReplacementFunctions.IsNumeric( s)) { return false; }

            return true;
        }

    }
}
