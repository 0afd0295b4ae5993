using System.Windows.Forms;
using System.Data.OleDb;
using System.Windows.Forms.DataVisualization.Charting;

namespace ValviLor
{
    internal partial class AccessModuleClass
    {
    }
}
