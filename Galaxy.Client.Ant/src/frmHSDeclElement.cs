/*
 * Queries declaration elements by tariff number and shows them in a grid bound to the designer's
 * HSDeclEle table; the constructor styles the grid and opens the text box for input, and QueryData
 * passes that box's value as the filter to the inherited DoQuery.
 */
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Galaxy.Client.NebulaCommon.FormBase;
using Galaxy.Client.Environment.ControlExtend;

namespace Galaxy.Client.Ant
{
    public partial class frmHSDeclElement : frmBaseQuery
    {
        public frmHSDeclElement()
        {
            InitializeComponent();

            _strPrimaryKey      = string.Empty;
            _strRemarkCategory  = string.Empty;

            UltraTextEditor infoTemp = infoHSCode;

            // This runs after InitializeComponent, so it overrides the designer's read-only
            // setting and lets the user type a tariff number.
            infoTemp.Value     = string.Empty;
            infoTemp.ReadOnly  = false;

            ultGridHelper.EXSetGridNormalStyle(ultGrid, true, true);
            ultGridHelper.EXSetColumnDate(ultGrid, "版本号");
            ultGridHelper.EXSetColumnSummary(ultGrid, true, string.Empty);
            ultGridHelper.EXSetColumnButtonBig(ultGrid, string.Empty);
            ultGridHelper.EXSetColumnButton(ultGrid, string.Empty);
            // These names must match the designer's flag column names exactly.
            ultGridHelper.EXSetColumnAligmentToCenter(ultGrid, "标志1,标志2,标志3,标志4,标志5,标志6,标志7,标志8,标志9,标志10,标志11,标志12,标志13,标志14,标志15");

            InitEvent();
            InitData();

        }

        private void InitEvent()
        {


        }

        private void InitData()
        {

        }

        protected override void QueryData(string id)
        {
            // Clearing first keeps conditions from earlier queries from piling up.
            _ConditionList.Clear();
            _ConditionList.AddControl(infoHSCode, "税则号列", true);

            // "HSDeclEle" must equal dtHSDeclEle.TableName so results fill the table the grid is
            // bound to.
            DoQuery(ds, "HSDeclEle", "hst.v_HSDeclElement", "税则号列", id);
        }
    }
}
