/*
 * Polls the Windows asynchronous key state of virtual-key codes 0 to 254 to report which keys are
 * held, either as one summed number or as text such as "LCtrl + A". Both scans use the same loop:
 * skip the generic Ctrl, Alt and Shift codes, count each held key in latestkeycount, and stop once
 * max held keys are seen. One instance is created on first use and shared through Instance.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
 
namespace WFELite
{
    internal class Key_Handler
    {
        /// <summary>
        /// The returned short has its high bit (0x8000) set while the key is down.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetAsyncKeyState")]
        private static extern short GetAsyncKeyState(int vKey);

        /// <summary>
        /// Held keys counted by the latest scan, at most its max; each scan resets it to zero.
        /// </summary>
        public int latestkeycount;

        private static Key_Handler _instance;
        public static Key_Handler Instance
        {
            // Created on the first read and reused on later reads.
            get { return _instance ?? (_instance = new Key_Handler()); }
        }

        public bool IsKeyPressed(int key)
        {
            // The short widens to int, so the masked result is 0x8000 when the bit is set and 0
            // otherwise.
            return (GetAsyncKeyState(key) & 0x8000) > 0;
        }

        /// <summary>
        /// Returns one number for the held keys: the first plain key's code plus the key code of each
        /// held modifier. Holding A (65) and LCtrl (162) gives 227. No keys held, or max of zero or
        /// less, gives 0.
        /// </summary>
        public uint KeyAllKeys_code(int max)
        {
            uint code = 0;
            uint key = 0;

            latestkeycount = 0;
            short thiskey;
            // Each held key lowers max, so a max of zero or less scans nothing.
            for (int i = 0; i < 255 && max > 0; i++)
            {
                thiskey = GetAsyncKeyState(i);
                // A held left or right modifier also shows as down under its generic code;
                // skipping the generic codes counts it once.
                if (i != (int)Keys.ControlKey && i != (int)Keys.Menu && i != (int)Keys.ShiftKey && (thiskey & 0x8000) > 0)
                {
                    switch (i)
                    {
                        case (int)Keys.LShiftKey:
                            code += (uint)Keys.LShiftKey;
                            break;
                        case (int)Keys.RShiftKey:
                            code += (uint)Keys.RShiftKey;
                            break;
                        case (int)Keys.LControlKey:
                            code += (uint)Keys.LControlKey;
                            break;
                        case (int)Keys.RControlKey:
                            code += (uint)Keys.RControlKey;
                            break;
                        case (int)Keys.LMenu:
                            code += (uint)Keys.LMenu;
                            break;
                        case (int)Keys.RMenu:
                            code += (uint)Keys.RMenu;
                            break;
                        default:
                            // Only the first plain key found is added; later ones still count
                            // toward max but add nothing.
                            if (key == 0)
                                key = (uint)i;
                            break;
                    }

                    latestkeycount++;
                    max--;
                }
            }

            // Example: LShift (160), RCtrl (163) and A (65) held gives 160 + 163 + 65 = 388.
            return code + key;
        }

        public string KeyAllKeys(int max)
        {
            // Each plain key overwrites str, so only the last one found, the highest code, is
            // shown.
            string str = "";
            string modifiers = "";

            latestkeycount = 0;
            for (int i = 0; i < 255 && max > 0; i++)
                if (i != (int)Keys.ControlKey && i != (int)Keys.Menu && i != (int)Keys.ShiftKey && (GetAsyncKeyState(i) & 0x8000) > 0)
                {
                    switch (i)
                    {
                        case (int)Keys.LShiftKey:
                            // Modifiers are prepended, so later codes come first: LShift (160)
                            // then LCtrl (162) gives "LCtrl + LShift + ".
                            modifiers = "LShift + " + modifiers;
                            break;
                        case (int)Keys.RShiftKey:
                            modifiers = "RShift + " + modifiers;
                            break;
                        case (int)Keys.LControlKey:
                            modifiers = "LCtrl + " + modifiers;
                            break;
                        case (int)Keys.RControlKey:
                            modifiers = "RCtrl + " + modifiers;
                            break;
                        case (int)Keys.LMenu:
                            modifiers = "LAlt + " + modifiers;
                            break;
                        case (int)Keys.RMenu:
                            modifiers = "RAlt + " + modifiers;
                            break;
                        default:
                            // Gives the Keys name of the code; for 49 this is "D1", which the next
                            // lines trim to "1".
                            str = System.Enum.GetName(typeof(Keys), i);
                            if (str.Length > 1)
                            {
                                if (str[0] == 'D' && char.IsDigit(str[1])) //for key like D1
                                    str = str.Substring(1); //remove the D
                            }
                            break;
                    }

                    latestkeycount++;
                    max--;
                }

            if (str.Contains("Oemtilde")) //weird bug not sure why it auto binds OemTilde as Oemtilde instead, replacing
                str = str.Replace("Oemtilde", "~");

            string returnstr = modifiers + str;
            // If only modifiers are held, str is empty and the text ends in " + ", which is cut
            // off: "LCtrl + " becomes "LCtrl". With a plain key, the last " + " comes before the
            // key name and is kept.
            int modifierdex = returnstr.LastIndexOf(" + ");
            if (returnstr.Length > 3 && modifierdex == returnstr.Length - 3) //return remove the trailing " + " if it is found
                return returnstr.Substring(0, modifierdex);
            else
                return returnstr;
        }
    }
}
