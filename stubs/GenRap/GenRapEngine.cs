// Stand-in for the GenRap report engine (genrap.engine and the Comarch.Genrap.* namespaces the program's
// using lines name), which cannot be had here. A renderer is not rebuilt: View, Print and ExportToXLS
// render nothing; the engine takes the settings and parameters the program hands it, so that the
// program's report code runs to its end.
using System.Collections.Generic;

namespace genrap.engine
{
    public delegate void QuitHandler();

    public interface GenRapEngine
    {
        string DataSource { set; }
        string ReportFilePath { set; }
        string Language { set; }
        string ExportOutFilePath { set; }
        bool InProgress { get; }
        event QuitHandler Quit;
        int GetValueParametersCount();
        string GetValueParameterName(int index);
        void SetValueParameterValue(int index, string value);
        void View();
        void Print();
        void ExportToXLS();
    }

    public class GenRapEngineImpl : GenRapEngine
    {
        private readonly List<string> parameterNames = new List<string>();
        private readonly Dictionary<int, string> parameterValues = new Dictionary<int, string>();

        public string DataSource { get; set; }
        public string ReportFilePath { get; set; }
        public string Language { get; set; }
        public string ExportOutFilePath { get; set; }
        public bool InProgress { get { return false; } }
        public event QuitHandler Quit;

        public int GetValueParametersCount() { return parameterNames.Count; }
        public string GetValueParameterName(int index) { return parameterNames[index]; }
        public void SetValueParameterValue(int index, string value) { parameterValues[index] = value; }

        public void View() { }
        public void Print() { }
        public void ExportToXLS() { }
    }
}

namespace Comarch.Genrap.Engine { internal static class Placeholder { } }
namespace Comarch.Genrap.Engine.Common { internal static class Placeholder { } }
namespace Comarch.Genrap.Engine.DataObject { internal static class Placeholder { } }
namespace Comarch.Genrap.Engine.BusTechFns { internal static class Placeholder { } }
namespace Comarch.Genrap.Engine.Datacom.Authentication { internal static class Placeholder { } }
namespace Comarch.Genrap.Version.ComarchReport { internal static class Placeholder { } }
namespace Comarch.Genrap.Version.ComarchGenrap { internal static class Placeholder { } }
