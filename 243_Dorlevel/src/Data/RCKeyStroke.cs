using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using Dorlevel.Core;

namespace Dorlevel.Data
{
    /// <summary>
    /// One keyboard shortcut: a key and the Ctrl, Shift and Alt modifiers held with it. The key code
    /// is the browser's keyCode, so it can be compared with event.keyCode in client scripts. Stored
    /// inside the user's shortcut settings, so the DataMember fields are part of that contract.
    /// </summary>
    [Serializable]
    [DataContract]
    public class RCKeyStroke
    {
        #region Keyboard keys

        /// <summary>
        /// Keys that a shortcut may use. Each value is the key's browser keyCode: 48-57 the digits,
        /// 65-90 the letters, 112-123 F1 to F12.
        /// </summary>
        public enum RCKeyBoardKeyType
        {
            D0 = 48, D1, D2, D3, D4, D5, D6, D7, D8, D9,
            A = 65, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
            F1 = 112, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12
        }

        /// <summary>
        /// Display name of every key: the digit or letter itself, or "F1" to "F12". Client scripts
        /// match a digit or letter by the character code of its name's first character.
        /// </summary>
        public static readonly Dictionary<RCKeyBoardKeyType, string> RCKeyboardKeys = CreateKeyboardKeys();

        private static Dictionary<RCKeyBoardKeyType, string> CreateKeyboardKeys()
        {
            Dictionary<RCKeyBoardKeyType, string> keys = new Dictionary<RCKeyBoardKeyType, string>();
            foreach (RCKeyBoardKeyType keyType in Enum.GetValues(typeof(RCKeyBoardKeyType)))
            {
                if (keyType >= RCKeyBoardKeyType.D0 && keyType <= RCKeyBoardKeyType.D9)
                    keys.Add(keyType, ((char)keyType).ToString());
                else
                    keys.Add(keyType, keyType.ToString());
            }
            return keys;
        }

        #endregion

        #region Variable Declaretion

        [DataMember]
        private int fPressedKeyCode;
        [DataMember]
        private string fPressedKeyName;
        [DataMember]
        private bool fCtrlPressed;
        [DataMember]
        private bool fShiftPressed;
        [DataMember]
        private bool fAltPressed;
        [DataMember]
        private bool fValidKeyCombination;

        #endregion

        #region Constructor

        /// <summary>
        /// Empty keystroke: no key, no modifier, not a valid combination.
        /// </summary>
        public RCKeyStroke()
        {
            fPressedKeyName = string.Empty;
        }

        /// <summary>
        /// Keystroke of one of the listed keys; the key name comes from RCKeyboardKeys.
        /// </summary>
        public RCKeyStroke(RCKeyBoardKeyType keyType, bool ctrlPressed, bool shiftPressed, bool altPressed, bool validKeyCombination)
        {
            fPressedKeyCode = (int)keyType;
            string keyName;
            fPressedKeyName = RCKeyboardKeys.TryGetValue(keyType, out keyName) ? keyName : string.Empty;
            fCtrlPressed = ctrlPressed;
            fShiftPressed = shiftPressed;
            fAltPressed = altPressed;
            fValidKeyCombination = validKeyCombination;
        }

        /// <summary>
        /// Keystroke from a key code and name as chosen on screen. It is a valid combination when
        /// a key is given, i.e. the code is above zero.
        /// </summary>
        public RCKeyStroke(int keyCode, string keyName, bool ctrlPressed, bool shiftPressed, bool altPressed)
        {
            fPressedKeyCode = keyCode;
            fPressedKeyName = keyName;
            fCtrlPressed = ctrlPressed;
            fShiftPressed = shiftPressed;
            fAltPressed = altPressed;
            fValidKeyCombination = keyCode > 0;
        }

        #endregion

        #region Properties

        public bool ValidKeyCombination
        {
            get { return fValidKeyCombination; }
        }

        public int PressedKeyCode
        {
            get { return fPressedKeyCode; }
        }

        public string PressedKeyName
        {
            get { return fPressedKeyName; }
        }

        public bool CtrlPressed
        {
            get { return fCtrlPressed; }
        }

        public bool ShiftPressed
        {
            get { return fShiftPressed; }
        }

        public bool AltPressed
        {
            get { return fAltPressed; }
        }

        /// <summary>
        /// One number for the key and its modifiers: the key code in the low byte, then one bit
        /// each for Ctrl (256), Shift (512) and Alt (1024). Two keystrokes have the same code
        /// exactly when they press the same keys.
        /// </summary>
        public int UniqueCode
        {
            get { return fPressedKeyCode | (fCtrlPressed ? 0x100 : 0) | (fShiftPressed ? 0x200 : 0) | (fAltPressed ? 0x400 : 0); }
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Text added to a button's tooltip, e.g. "(CTRL+SHIFT+S)". Empty for a missing keystroke
        /// or one that is not a valid combination.
        /// </summary>
        public static string GetKeystrokeDisplayName(RCKeyStroke keyStroke)
        {
            if (RCCoreLib.NotAssigned(keyStroke) || !keyStroke.ValidKeyCombination)
                return string.Empty;

            return "(" + (keyStroke.CtrlPressed ? "CTRL+" : "") + (keyStroke.ShiftPressed ? "SHIFT+" : "") + (keyStroke.AltPressed ? "ALT+" : "") + keyStroke.PressedKeyName + ")";
        }

        /// <summary>
        /// Client script that hooks a keydown handler on elementName and, when the keystroke is
        /// pressed, clicks the element with clientID and then runs extraScript (may be null).
        /// Returns an empty string when there is no keystroke or it tests nothing.
        /// </summary>
        public static string PreparedScriptForOperation(string elementName, string handlerName, string functionName, string clientID, RCKeyStroke keyStroke, string extraScript)
        {
            string statement = PrepareStatement(keyStroke);
            if (statement.Equals(string.Empty))
                return string.Empty;

            StringBuilder scriptBuilder = new StringBuilder();
            // A handler left by an earlier registration is removed first, so only one stays.
            scriptBuilder.AppendFormat("if ({0}.{1}) $removeHandler({0}, 'keydown', {0}.{1}); ", elementName, handlerName);
            scriptBuilder.AppendFormat("{0}.{1} = Function.createDelegate({0}, {2}); ", elementName, handlerName, functionName);
            scriptBuilder.AppendFormat("$addHandler({0}, 'keydown', {0}.{1}); ", elementName, handlerName);

            scriptBuilder.AppendFormat("function {0}(event) ", functionName);
            scriptBuilder.Append("{");
            scriptBuilder.AppendFormat("if ( {0} ) ", statement);
            scriptBuilder.Append("{ ");
            scriptBuilder.AppendFormat("var button=$get('{0}'); ", clientID);
            scriptBuilder.Append("if (button!=null) button.click(); ");
            if (RCCoreLib.Assigned(extraScript))
                scriptBuilder.Append(extraScript);
            scriptBuilder.Append("} ");
            scriptBuilder.Append("} ");

            return scriptBuilder.ToString();
        }

        /// <summary>
        /// Condition on the keydown event, e.g. " ( event.ctrlKey ) &amp;&amp; ( event.keyCode == 78 ) ".
        /// Only the modifiers that are set are tested. F1-F12 are compared by code, other keys by
        /// the character code of the key name's first character.
        /// </summary>
        private static string PrepareStatement(RCKeyStroke keyStroke)
        {
            if (RCCoreLib.NotAssigned(keyStroke))
                return string.Empty;

            List<string> statementList = new List<string>();
            if (keyStroke.AltPressed)
                statementList.Add("event.altKey");
            if (keyStroke.CtrlPressed)
                statementList.Add("event.ctrlKey");
            if (keyStroke.ShiftPressed)
                statementList.Add("event.shiftKey");
            if (keyStroke.PressedKeyCode != 0)
            {
                if (keyStroke.PressedKeyCode >= (int)RCKeyBoardKeyType.F1 && keyStroke.PressedKeyCode <= (int)RCKeyBoardKeyType.F12)
                    statementList.Add(string.Format("event.keyCode == {0}", keyStroke.PressedKeyCode));
                else
                    statementList.Add(string.Format("event.keyCode == {0}", (int)keyStroke.PressedKeyName[0]));
            }

            if (statementList.Count == 0)
                return string.Empty;

            return " ( " + string.Join(" ) && ( ", statementList.ToArray()) + " ) ";
        }

        #endregion
    }
}
