using System;
using System.Windows.Forms;

namespace Lora_To_4G_win7_debugger
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Puts a lora_Params onto the LORA1 panel: the inverse of loraParaRefresh, so a block that
        /// is shown and then read back gives the same bytes. cu runs on the UI thread (p_lora's
        /// setter invokes it).
        /// </summary>
        private class h
        {
            public loraA39C_T400A30S1a.lora_Params value;
            public MainForm ct;

            // Decimal text, or hex text where the field's ishex box is ticked.
            private string num(int v, CheckBox ishex)
            {
                return ishex.Checked ? ct.strHandle.decStringToHexString(v.ToString()) : v.ToString();
            }

            public void cu()
            {
                // airOpt: speed in bits 0–2, power in bits 3–4, channel from bit 5 of the word.
                ct.cbairspeed.SelectedIndex = value.airOpt[1] & 0x07;
                ct.cbsendpower.SelectedIndex = (value.airOpt[1] >> 3) & 0x03;
                ct.txtchannel.Text = num((((value.airOpt[0] << 8) | value.airOpt[1]) & 0x3fe0) >> 5, ct.ishexchannel);
                ct.cblorawkmode.SelectedIndex = Array.IndexOf(ct.lorawkMode, value.wkMode[1]);
                ct.txtlocgroup.Text = num(value.locGroup, ct.ishexlocgroup);
                ct.txtlocaddr.Text = num(value.locAddr, ct.ishexlocaddr);
                ct.txtlorapacklen.Text = num(value.paklen, ct.ishexlorapacklen);
                ct.txtpakTim.Text = num((value.paktim[0] << 8) | value.paktim[1], ct.ishexpakTim);
                ct.txtsleeptim.Text = num(value.lowpowerstage, ct.ishexsleeptim);
                ct.txtdstgroup.Text = num(value.dstGroup, ct.ishexdstgroup);
                ct.txtdstAddr.Text = num(value.dstAddr, ct.ishexdstAddr);
                ct.txtnextGroup.Text = num(value.rBGroup, ct.ishexnextGroup);
                ct.txtnextAddr.Text = num(value.rBAddr, ct.ishexnextAddr);
                ct.txtlaskGroup.Text = num(value.rAGroup, ct.ishexlaskGroup);
                ct.txtlastAddr.Text = num(value.rAAddr, ct.ishexlastAddr);
                ct.txtretransCnt.Text = num(value.autoAck & 0x7f, ct.ishexretransCnt);
                ct.txtretransTim.Text = num((value.autoAckTim[0] << 8) | value.autoAckTim[1], ct.ishexretransTim);
                ct.txtspltdata.Text = ct.strHandle.BytesToHexString(value.spt, value.sptlen, false);
                ct.txtAes.Text = ct.strHandle.BytesToHexString(value.aes, value.aes.Length, false);
                ct.rbhshst.Checked = (value.host_slave & 0x01) == 0;
                ct.rbhsslave.Checked = !ct.rbhshst.Checked;
                ct.ckoutaddrs.Checked = (value.wkOpt[1] & 0x01) != 0;
                ct.ckoutspilit.Checked = (value.wkOpt[1] & 0x02) != 0;
                ct.ckuartrspcfgrst.Checked = (value.wkOpt[1] & 0x04) != 0;
                ct.ckoutgrouppak.Checked = (value.wkOpt[1] & 0x20) != 0;
                ct.cktailgetlostpak.Checked = (value.wkOpt[1] & 0x40) != 0;
                ct.cksendwake.Checked = (value.wkOpt[1] & 0x80) != 0;
                ct.ckdelaysend.Checked = (value.wkOpt[0] & 0x01) != 0;
                ct.ckserchbfrsend.Checked = (value.wkOpt[0] & 0x02) != 0;
                ct.ckonlyrelay.Checked = (value.wkOpt[0] & 0x04) != 0;
                ct.ckretrans.Checked = (value.autoAck & 0x80) != 0;
            }
        }
    }
}
