/*
 * Static helpers with no shared state: one tests whether a value's text parses as a number, one
 * tests whether an integer is even, and one reads, writes or invokes a public member by name
 * through reflection.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Globalization;
namespace AldaVio
{
    public class vbReplacementFunctions
    {
        public enum CallType
        {
            Get,
            Let,
            Method,
            Set
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsNumeric(object value)
        {
            if (value == null)
                return false;
            // An object whose ToString gives an empty string is rejected before parsing is tried.
            if (string.IsNullOrEmpty(value.ToString()))
                return false;
            double trash;
            // NumberStyles.Any with the current culture also accepts grouping separators, signs,
            // exponents and whitespace, so "1,234" passes where comma is the group separator.
            return double.TryParse(value.ToString(),
                NumberStyles.Any, NumberFormatInfo.CurrentInfo, out trash);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEven(int number)
        {
            // The remainder keeps the dividend's sign, so -3 % 2 is -1 and gives false, while -4
            // gives true.
            return number % 2 == 0;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object CallByName(object target, string methodName, CallType callType, params object[] args)
        {
            switch (callType)
            {
                case CallType.Get:
                    {
                        // For Get, every argument is passed as an index, so a plain property takes
                        // none.
                        System.Reflection.PropertyInfo pInfo = target.GetType().GetProperty(methodName);

                        return pInfo.GetValue(target, args);
                    }
                case CallType.Let:
                case CallType.Set:
                    {
                        System.Reflection.PropertyInfo pInfo = target.GetType().GetProperty(methodName);

                        // Extract the index/key arguments from the args array                        
                        object[] index = null;
                        // For Let and Set, args[0] is the value and any rest are index keys: {v,
                        // 2} assigns v at index 2, while {v} passes a null index.
                        if (args.Length > 1)
                        {
                            index = new object[args.Length - 1];
                            Array.Copy(args, 1, index, 0, args.Length - 1);
                        }

                        pInfo.SetValue(target, args[0], index);

                        return null;
                    }
                case CallType.Method:
                    {
                        // Lookup is by name alone, so an overloaded method name makes GetMethod
                        // throw an ambiguous-match exception.
                        System.Reflection.MethodInfo mInfo = target.GetType().GetMethod(methodName);
                        return mInfo.Invoke(target, args);
                    }
                default:
                    return null;
            }
        }
    }
}
