/*
 * Handles messages from a POD listener for the main printer form. Incoming data records are queued
 * into a shared list according to the configured print mode. Start and stop messages are routed to
 * the form's own print and stop button handlers, and ink, page and speed requests are answered
 * through the listener. Handlers may run off the UI thread, so control access goes through Invoke
 * when InvokeRequired, and every change to the queue here is locked because a print job reads it
 * from another thread.
 */
using System;
using System.IO.Ports;
using System.Security.AccessControl;
using System.Security.Cryptography;
using System.Windows.Forms;
using JalsaVex.Controls;
using PODProccess.Controllers;
using PODProccess.Models;

namespace Printer.Controller
{
    public partial class Frm_Main : Form
    {
        #region ... ProcessPODData ...
        /// <summary>
        /// Expects sender to be the record's fields as a string array; a null sender is ignored.
        /// Trim strips every leading and trailing start or end package character from each field,
        /// not just one.
        /// </summary>
        private void ProcessPODData(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            // The listener leaves the package's start and end bytes on the first and last fields.
            string[] stringData = Array.ConvertAll((string[])sender, field => field.Trim((char)_PODConfig.StartPackage, (char)_PODConfig.EndPackage));
            // An empty record is neither queued nor counted as a received page.
            if (stringData.Length == 0)
                return;

            PODReceiveCount++;

            // The print job takes the data from another thread.
            lock (_ListPODData)
            switch (_PODConfig.PrintMode)
            {
                // Mixed appends, so records build up until the print job consumes them.
                case PODMode.Mixed:

                    _ListPODData.Add(stringData);
                    break;
                // Replace drops anything still queued so only the newest record remains, and also
                // sets USB.Refresh; OnlyOne below does the same without setting that flag.
                case PODMode.Replace:

                    _ListPODData.Clear();
                    _ListPODData.Add(stringData);
                    USB.Refresh = true;
                    break;
                case PODMode.OnlyOne:

                    _ListPODData.Clear();
                    _ListPODData.Add(stringData);
                    break;
            }
            // The page label must be written on the UI thread, so the update is marshalled when
            // the event arrives on the listener's thread.
            if(InvokeRequired)
            {
                Action action = () =>
                {
                    lbPODPage.Text = String.Format("{0}: {1}", Program.interfaceLanguage.updateString("Page"), PODReceiveCount);
                };

                this.Invoke(action);
            }
            else
            {
                lbPODPage.Text = String.Format("{0}: {1}", Program.interfaceLanguage.updateString("Page"), PODReceiveCount);
            }
        }
        #endregion End of ProcessPODData

       #region Listen POD
        /// <summary>
        /// An invalid message still raises the received count, so the Page label counts valid and
        /// invalid messages together, while the Invalid label counts only the rejected ones.
        /// </summary>
        private void PODListener_ReceiveInvalidEvent(object sender, EventArgs e)
        {
            PODReceiveCount++;
            PODInvalidMessageCount++;
            if (InvokeRequired)
            {
                Action action = () =>
                {
                    lbPODPage.Text = String.Format("{0}: {1}", Program.interfaceLanguage.updateString("Page"), PODReceiveCount);
                    lbPODInvalid.Text = String.Format("{0}: {1}", Program.interfaceLanguage.updateString("Invalid"), PODInvalidMessageCount);
                };

                this.Invoke(action);
            }
            else
            {
                lbPODPage.Text = String.Format("{0}: {1}", Program.interfaceLanguage.updateString("Page"), PODReceiveCount);
                lbPODInvalid.Text = String.Format("{0}: {1}", Program.interfaceLanguage.updateString("Invalid"), PODInvalidMessageCount);
            }
        }

        /// <summary>
        /// The print panel's Enabled state is read on the UI thread; while it is disabled, start
        /// requests are dropped.
        /// </summary>
        private void PODListener_ReceiveStartEvent(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Action action = () =>
                {
                    if (!pnl_btnPrint.Enabled)
                        return;

                    string msg = sender.ToString();

                    // The end byte is removed and the text split on the configured separator; only
                    // the second field is used. For example, a message whose second field is "3"
                    // yields "POD3", and a message without a separator yields plain "POD". Later
                    // fields are ignored.
                    msg = msg.Replace(((char)_PODConfig.EndPackage).ToString(), "");
                    string[] arrMsg = msg.Split((char)_PODConfig.SplitChar);
                    string podFieldName = "";

                    podFieldName = "POD";

                    if(arrMsg.Length > 1)
                    {
                        podFieldName += arrMsg[1];
                    }

                    // Starting is done through the same handler as the on-screen button; "POD<n>"
                    // as sender picks start page n without asking the operator.
                    btn_Print_Click(podFieldName, EventArgs.Empty);
                };

                this.Invoke(action);
            }
            else
            {
                if (!pnl_btnPrint.Enabled)
                    return;

                string msg = sender.ToString();
                msg = msg.Replace(((char)_PODConfig.EndPackage).ToString(), "");
                string[] arrMsg = msg.Split((char)_PODConfig.SplitChar);
                string podFieldName = "";

                podFieldName = "POD";

                if (arrMsg.Length > 1)
                {
                    podFieldName += arrMsg[1];
                }

                btn_Print_Click(podFieldName, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The queue is cleared under the lock before stopping, so no leftover record is picked up
        /// once the stop handler runs; the stop button is passed as sender, as if it were clicked.
        /// </summary>
        private void PODListener_ReceiveStopEvent(object sender, EventArgs e)
        {
            lock (_ListPODData)
                _ListPODData.Clear();
            if (InvokeRequired)
            {
                Action action = () =>
                {
                    btn_Stop_Click(btn_Stop, EventArgs.Empty);
                };

                this.Invoke(action);
            }
            else
            {
                btn_Stop_Click(btn_Stop, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Replies with RYIL and the ink level shown on screen, with "ml" removed and the result
        /// trimmed, so a label reading "120 ml" sends "120". The label is read on the UI thread.
        /// </summary>
        private void PODListener_ReceiveInkLevelEvent(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Action action = () =>
                {
                    _PODListener.Send(PODCommand.RYIL.ToString() + ";" + lb_InkLevelValue.Text.Replace("ml", "").Trim());
                };

                this.Invoke(action);
            }
            else
            {
                _PODListener.Send(PODCommand.RYIL.ToString() + ";" + lb_InkLevelValue.Text.Replace("ml", "").Trim());
            }
        }

        /// <summary>
        /// Replies with RYPP and the current USB.Page value.
        /// </summary>
        private void PODListener_ReceivePrintedPageEvent(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Action action = () =>
                {
                    _PODListener.Send(PODCommand.RYPP.ToString() + ";" + USB.Page);
                };

                this.Invoke(action);
            }
            else
            {
                _PODListener.Send(PODCommand.RYPP.ToString() + ";" + USB.Page);
            }
        }

        /// <summary>
        /// Replies with RYSP, the current speed and a unit flag.
        /// </summary>
        private void PODListener_ReceiveSpeedEvent(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Action action = () =>
                {
                    string Speed = "";
                    if (rdo_Encoder.Checked)
                    {
                        if (USB.TimeSpeed != 0)
                        {
                            // In encoder mode the speed is derived from the USB readings. For
                            // example, Speed 100, Speed_Resolution 1000, TimeSpeed 2000 and Uom 1
                            // give 100*60/1000 = 6, divided by 2000/2000 = 1, times 1 = 6. A
                            // TimeSpeed of zero reports "0" instead of dividing by zero.
                            Speed = (((USB.Speed * 60.0) / Speed_Resolution) / (USB.TimeSpeed / 2000.0) * Uom).ToString();
                        }
                        else
                        {
                            Speed = "0";
                        }
                    }
                    else
                    {
                        // Without the encoder, the manually set speed is sent unchanged.
                        Speed = nud_Speed.Value.ToString();
                    }
                    // The unit flag is 0 when the first unit in cbx_Units is selected and 1 for
                    // any other choice.
                    if (cbx_Units.SelectedIndex == 0)
                    {
                        _PODListener.Send(PODCommand.RYSP.ToString() + ";" + Speed + ";0");
                    }
                    else
                    {
                        _PODListener.Send(PODCommand.RYSP.ToString() + ";" + Speed + ";1");
                    }

                };

                this.Invoke(action);
            }
            else
            {
                string Speed = "";
                if (rdo_Encoder.Checked)
                {
                    if (USB.TimeSpeed != 0)
                    {
                        Speed = (((USB.Speed * 60.0) / Speed_Resolution) / (USB.TimeSpeed / 2000.0) * Uom).ToString();
                    }
                    else
                    {
                        Speed = "0";
                    }
                }
                else
                {
                    Speed = nud_Speed.Value.ToString();
                }
                if (cbx_Units.SelectedIndex == 0)
                {
                    _PODListener.Send(PODCommand.RYSP.ToString() + ";" + Speed + ";0");
                }
                else
                {
                    _PODListener.Send(PODCommand.RYSP.ToString() + ";" + Speed + ";1");
                }
            }
        }
        #endregion End of Listen POD

        /// <summary>
        /// Disposes the form's designer components when disposing is true, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
