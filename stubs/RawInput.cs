// Stand-in for the RawInput_dll raw keyboard input library (a Windows device API that Mono lacks):
// every key pressed in the program's windows is reported as coming from one keyboard device.
using System;
using System.Windows.Forms;

namespace RawInput
{
    public class KeyPressEvent
    {
        public string DeviceName;
        public Keys Key;
    }

    public class RawInputEventArg : EventArgs
    {
        public KeyPressEvent KeyPressEvent;
    }
}

namespace RawInput_dll
{
    public class RawInputListener : IMessageFilter
    {
        public const string Keyboard = "Клавиатура";
        public event EventHandler<RawInput.RawInputEventArg> KeyPressed;

        public RawInputListener()
        {
            Application.AddMessageFilter(this);
        }

        // WM_KEYDOWN: the key is reported and still goes on to its window.
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 0x100 && KeyPressed != null)
                KeyPressed(this, new RawInput.RawInputEventArg { KeyPressEvent = new RawInput.KeyPressEvent { DeviceName = Keyboard, Key = (Keys)(int)m.WParam } });
            return false;
        }
    }
}
