/*
 * Loads tax fee rows from an Excel file into the List table shown in Grid and saves them one by
 * one against obvodex.FENDAZO_Shipment_Batch. The 保存 button runs SaveData, which checks each row's
 * 委托编号 and calls SaveOne to pass 费用种类 and 金额 on. Saved rows are deleted, so the rows that remain
 * carry their reason in 提示, and the form closes only when none remain.
 */
using cls = Galaxy.Client.ObvoDex.FENDAZO.declare_check;
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinTabbedMdi;

namespace Galaxy.Client.ObvoDex.FENDAZO
{
    using Base = Galaxy.Client.Smart.Base;
    public partial class Form_TaxBill : Galaxy.Client.Smart.FormBase.frmEdit
    {
        /// <summary>
        /// Order matters: InitializeComponent creates Grid and dS, which InitForm then styles and
        /// Open_fn fills.
        /// </summary>
        public Form_TaxBill(string fn)
        {
            InitializeComponent();
            InitForm();
            InitEvent();
            Open_fn(fn);
        }

        private void InitForm()
        {
            Galaxy.Client.Smart.ultGridHelper.GXSetGridNormalStyle(Grid, false, false);
        }
        private void Open_fn(string fn)
        {
            List<List<string>> aList = Galaxy.Client.Smart.Base.GetXlsFileTOList(fn, 30, "", false, 500);

            for (int i = 2; i < aList.Count; i++)
            {
                // Reading starts after the first two rows and stops at the first row whose trimmed
                // column 1 has ten characters or fewer, such as a blank cell, so any rows after it
                // are ignored.
                if (aList[i][1].ToString().Trim().Length <= 10) break;  
                // Spreadsheet columns 1, 4, 5 and 6 fill the first four table columns; ID
                // auto-increments and 提示 stays empty.
                dS.Tables["List"].Rows.Add(new object[] { aList[i][1].ToString().Trim()//委托编号
                                                        , aList[i][4].ToString().Trim()//报关单号
                                                        , aList[i][5].ToString().Trim()//费用种类
                                                        , aList[i][6].ToString().Trim()//金额
                });
            }
        }
        private void InitEvent()
        {
            this.AddButton("保存", () => { SaveData(); });
        }

        private void SaveData()
        {
            // The IDs are copied out first because successful rows are deleted in the next loop,
            // which would break an enumeration over Rows itself.
            int i = 0;
            string[] table = new string[dS.Tables["List"].Rows.Count];
            foreach (DataRow r in dS.Tables["List"].Rows)
            {
                table[i] = r["ID"].ToString().Trim();                
                i++;
            }
            foreach (string Id in table)
            {
                //检查委托编号，记录DB对象ID。
                DataRow r = dS.Tables["List"].Select(string.Format("ID={0}",Id))[0];
                string cmdText = @"SELECT ID, 付税确认人, Contract3K FROM obvodex.FENDAZO_Shipment_Batch WHERE (Contract3K = N'" + r["委托编号"].ToString().Trim().Replace("'", "''") + "')";
                DataTable db = Galaxy.Client.Smart.DBPisces.DB.SqlForDataTable(cmdText, false);
                // Zero matching batches and several matching batches both end in 委托编号不唯一.
                if (db.Rows.Count == 1)
                {
                    // Only a batch whose 付税确认人 is blank may be updated.
                    if (db.Rows[0]["付税确认人"].ToString().Trim() == string.Empty)
                    {
                        if (SaveOne(r)) r.Delete();
                        else r["提示"] = "保存失败！";
                        // Lets the grid repaint between rows while a long save runs.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    else r["提示"] = "付税已经确认！";
                }
                else r["提示"] = "委托编号不唯一！";
            }
            if (dS.Tables[0].Rows.Count == 0) this.Close();
            else MessageBox.Show("剩下的没有保存！");
        }

        private bool SaveOne(DataRow R)
        {
            try
            {
                DataTable db = Galaxy.Client.Smart.DBPisces.DB.SqlForDataTable(string.Format("SELECT ID FROM obvodex.FENDAZO_Shipment_Batch WHERE (Contract3K = N'{0}')", R["委托编号"].ToString().Replace("'", "''")), false);
                // The first matching batch ID, 费用种类 and 金额 are passed to DBUpdata as text, and its
                // result is returned.
                if (db.Rows.Count > 0) return cls.DBUpdata("obvodex.FENDAZO_Shipment_Batch", "ID", db.Rows[0][0].ToString(), R["费用种类"].ToString(), R["金额"].ToString());
                else return false;
            }
            catch (Exception ex)
            {
                // Errors are shown and reported as false, so SaveData marks the row 保存失败.
                Galaxy.Client.Smart.Base.ShowError(ex.Message);
                return false;
            }
        }        
    }
}
