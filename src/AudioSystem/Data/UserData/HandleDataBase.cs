/*
 * Common base for parameter handlers, each of which overrides Data_handle to read or write one
 * value.
 */
using System.IO.Ports;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Windows.Threading;

using MyCommonFiles.MyModelClass;

using MyCommonFiles.MyModelClass.SystemAndUserState;

namespace AudioSystem.Data.UserData
{
    public class HandleDataBase
    {
        public virtual object Data_handle(object userState, object dataValue)
        {
            // A handler that does not override this yields null.
            return null;
        }
    }
}
