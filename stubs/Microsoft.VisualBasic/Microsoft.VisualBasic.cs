// Stand-in for the Visual Basic runtime (Microsoft.VisualBasic.dll) of the .NET Framework, which Mono
// on Linux does not ship: only the members that RebootThemeSvc uses, each doing its work.
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;

namespace Microsoft.VisualBasic
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HideModuleNameAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MyGroupCollectionAttribute : Attribute
    {
        /// <summary>
        /// All four arguments are dropped here, whereas the public attribute keeps them as readable
        /// properties.
        /// </summary>
        public MyGroupCollectionAttribute(string typeToCollect, string createInstanceMethodName, string disposeInstanceMethodName, string defaultInstanceAlias)
        {
        }
    }

    public sealed class ControlChars
    {
        public const string CrLf = "\r\n";
    }

    public sealed class DateAndTime
    {
        public static DateTime Now => DateTime.Now;
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class StandardModuleAttribute : Attribute
    {
    }

    public sealed class Operators
    {
        public static int CompareString(string Left, string Right, bool TextCompare)
        {
            if (TextCompare)
            {
                return CultureInfo.CurrentCulture.CompareInfo.Compare(Left ?? "", Right ?? "",
                    CompareOptions.IgnoreCase | CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth);
            }
            return string.CompareOrdinal(Left ?? "", Right ?? "");
        }
    }

    public sealed class ProjectData
    {
        [ThreadStatic]
        private static Exception currentError;

        /// <summary>
        /// This stub only stores the exception per thread; the public runtime also fills the Err
        /// object from it, and ClearProjectError clears that too.
        /// </summary>
        public static void SetProjectError(Exception ex)
        {
            currentError = ex;
        }

        public static void ClearProjectError()
        {
            currentError = null;
        }
    }

    public sealed class Utils
    {
        // No resource table here: the key stands for its text, followed by the arguments.
        public static string GetResourceString(string ResourceKey, params string[] Args)
        {
            return string.Join(" ", new[] { ResourceKey }.Concat(Args));
        }
    }
}

namespace Microsoft.VisualBasic.ApplicationServices
{
    public class ConsoleApplicationBase
    {
        public ReadOnlyCollection<string> CommandLineArgs =>
            new ReadOnlyCollection<string>(Environment.GetCommandLineArgs().Skip(1).ToArray());
    }

    public class User
    {
    }
}

namespace Microsoft.VisualBasic.Devices
{
    public class Computer
    {
    }
}
