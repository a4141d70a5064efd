namespace Galaxy.Client.HP
{
    /// <summary>
    /// 短装制单：Galaxy.Client.BRIDEVO's screen (the login warehouse's goods lines short of the file's quantity, v_Shortages, of the kind the
    /// caller asks for; 制单 makes one Yitong in/out bill a bill for the short quantities) under the name Galaxy.Client.HP's caller uses.
    /// </summary>
    public class Form_shortages : Galaxy.Client.BRIDEVO.Form_shortages
    {
        public Form_shortages(string strWBK型态) : base(strWBK型态)
        {
        }
    }
}
