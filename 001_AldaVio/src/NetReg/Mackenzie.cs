/*
 * Validates a key typed into a control: the value must be a non-null 34-character string that
 * passes Madison.core.isValid, and app, maj and min must read 1, 8 and 0.
 */
using System.Windows.Forms;

namespace NetReg {
    public class Mackenzie : DevExpress.XtraEditors.DXErrorProvider.ValidationRule {
        public override bool Validate(Control control, object value) {
            if (value == null) {
                return false;
            } else {
                Madison.core licenseCore = new Madison.core();
                // isValid returns false while SeedCode is zero, so it must be set before any
                // check.
                licenseCore.SeedCode = 690;

                string key = (string)value;

                if (key.Length == 34) {
                    if (licenseCore.isValid(key)) {
                        if (licenseCore.licenceCount(key) == 1) {
                            if (licenseCore.app(key) == 1) {
                                if (licenseCore.maj(key) == 8) {
                                    // When min is not zero, no branch returns here and control
                                    // reaches the final return false.
                                    if (licenseCore.min(key) == 0) {
                                        return true;
                                    }
                                } else {
                                    return false;
                                }
                            } else {
                                return false;
                            }
                        } else {
                            return false;
                        }
                    } else {
                        return false;
                    }
                } else {
                    return false;
                }
            }
            return false;
        }
    }
}
