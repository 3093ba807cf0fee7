using System.Collections.Generic;

namespace Dorlevel.Data
{
    /// <summary>
    /// Keystrokes that the given browser keeps for itself, so a user shortcut may not use them. Keys are compared
    /// by RCKeyStroke.UniqueCode (key code, Ctrl 256, Shift 512, Alt 1024).
    /// </summary>
    public class DenyList
    {
        private const int Ctrl = 0x100;
        private const int Alt = 0x400;

        // Both browsers: Ctrl + A C F N O P R S T V W X Z, Alt+F4 and the bare F1, F5, F11.
        private static readonly int[] CommonKeys =
        {
            Ctrl | 'A', Ctrl | 'C', Ctrl | 'F', Ctrl | 'N', Ctrl | 'O', Ctrl | 'P', Ctrl | 'R', Ctrl | 'S',
            Ctrl | 'T', Ctrl | 'V', Ctrl | 'W', Ctrl | 'X', Ctrl | 'Z', Alt | 115, 112, 116, 122
        };

        // Internet Explorer: Ctrl + D E H I L.
        private static readonly int[] InternetExplorerKeys = { Ctrl | 'D', Ctrl | 'E', Ctrl | 'H', Ctrl | 'I', Ctrl | 'L' };

        // Firefox: Ctrl + B D H J K L U and the bare F3, F6, F7.
        private static readonly int[] FirefoxKeys = { Ctrl | 'B', Ctrl | 'D', Ctrl | 'H', Ctrl | 'J', Ctrl | 'K', Ctrl | 'L', Ctrl | 'U', 114, 117, 118 };

        private readonly HashSet<int> fKeys;

        public DenyList(BrowserType browserType)
        {
            fKeys = new HashSet<int>(CommonKeys);
            fKeys.UnionWith(browserType == BrowserType.Firefox ? FirefoxKeys : InternetExplorerKeys);
        }

        public bool IsKeyInDenyList(int uniqueCode)
        {
            return fKeys.Contains(uniqueCode);
        }
    }
}
