/*
 * Derives a check value by joining a type prefix, an amount or code and a random three-digit
 * number as digits, then reducing twice by fixed moduli; callers must keep the returned random
 * number so IsCheckValueValid can recompute it.
 */
namespace MelveDex.Engine.Plugin.Valitor.Switch
{
    using System;

    internal class CheckValueCalculator
    {
        //Contstants declaration
        private const int InitMOD = 99153;
        private const int CheckMOD = 8813;
        private const int TerminalCode = 4444;

        public static int CalculateCheckValue(string type, decimal amount,out int random)
        {
            int i;
            string str;
            str = null;
            // The upper bound is exclusive, so this gives 100 to 998 and always adds three digits.
            random = new Random().Next(100, 999);            
            str = ((int)(amount * 100)).ToString();
            
            if (amount <= 0)
            {
                str = "00";
            }
            // Example: type "1", amount 12.34 and random 500 give 11234500 % 99153 = 30211, then
            // 302114444 % 8813 = 4804.
            long j = long.Parse(string.Format("{0}{1}{2}", type, str, random)) % InitMOD;
            // j is below 99153, so with the suffix it has at most nine digits and fits an int.
            i = int.Parse(string.Format("{0}{1}", j, TerminalCode)) % CheckMOD;
            return i;
        }
        public static int CalculateCheckValue(string type, string  code, out int random)
        {
            int i;           
            random = new Random().Next(100, 999);
           
            long j = long.Parse(string.Format("{0}{1}{2}", type, code, random)) % InitMOD;
            i = int.Parse(string.Format("{0}{1}", j, TerminalCode)) % CheckMOD;
            return i;
        }

        public static bool IsCheckValueValid(string type, decimal amount, int random, int checkValue)
        {
            int i;
            string str;
            str = null;
            // This must format the amount exactly as CalculateCheckValue does, or genuine values
            // fail to match.
            str = ((int)(amount * 100)).ToString();            
            if (amount <= 0)
            {
                str = "00";
            }
            long j = long.Parse(string.Format("{0}{1}{2}", type, str, random)) % InitMOD;

            i = int.Parse(string.Format("{0}{1}", j, TerminalCode)) % CheckMOD;
            return i.Equals(checkValue);
        }
           
    }
}
