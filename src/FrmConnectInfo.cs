/*
 * Shows a small borderless pop-up grid with one row per port, giving its equipment status and a
 * Reconnect link. UpdateConnectInfo is the entry point: it can be called from any thread, moves
 * itself onto the UI thread, first drops rows whose port has left
 * FrmMain.CtrllerProcessor.EquipmentTable, and then adds or refreshes the row for the given port.
 * Clicking a row's Reconnect link checks the speed of the matching network card and then asks the
 * same processor to reconnect that port. SetFrmRegion and the Paint handler both use CreatePath,
 * so the clipped rounded outline and its drawn border follow the same shape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Nova.Windows.Forms;
using Nova.LCT.Message.Server;
using Nova.IO.Port;

namespace LCTServerProvider
{
    public partial class FrmConnectInfo : Form
    {
        /// <summary>
        /// Matches UpdateConnectInfo's signature so the call can be sent back through Invoke on the
        /// UI thread.
        /// </summary>
        private delegate void UpdateConnectInfoDelegate(string port, FrmMain.ConnectStatus status);
        /// <summary>
        /// Header labels by index. The grid shows Count before Status, so grid column 3 is the
        /// count and column 4 is the status, and UpdateConnectInfo writes to them in that order.
        /// </summary>
        private string[] _listHeadNames = { "Result", "Port", "EquipType", "Status", "Count", "Reconnect" };
        public FrmConnectInfo()
        {
            // Set Double Buffered
            SetStyles();
            // The grid only exists after InitializeComponent, so the column setup must come after
            // it.
            InitializeComponent();
            InitializationDataGridView();
        }

        /// <summary>
        /// Initialization DataGrid
        /// </summary>
        public void InitializationDataGridView()
        {
            // The method is public, so clearing first keeps a repeated call from adding a second
            // set of columns.
            dataGridView_ConnectInfo.Columns.Clear();

            DataGridViewImageColumn imageColumn = new DataGridViewImageColumn();
            imageColumn.DataPropertyName = "Result";
            imageColumn.HeaderText = _listHeadNames[0];
            imageColumn.Name = "Result";
            imageColumn.Width = 50;
            dataGridView_ConnectInfo.Columns.Add(imageColumn);

            DataGridViewTextBoxColumn portColum = new DataGridViewTextBoxColumn();
            portColum.DataPropertyName = "Port";
            portColum.Name = "Port";
            portColum.HeaderText = _listHeadNames[1];
            portColum.Width = 50;
            dataGridView_ConnectInfo.Columns.Add(portColum);

            DataGridViewTextBoxColumn ctrlModeColum = new DataGridViewTextBoxColumn();
            ctrlModeColum.DataPropertyName = "EquipType";
            ctrlModeColum.Name = "EquipType";
            ctrlModeColum.HeaderText = _listHeadNames[2];
            ctrlModeColum.Width = 65;
            dataGridView_ConnectInfo.Columns.Add(ctrlModeColum);

            DataGridViewTextBoxColumn connectCountColum = new DataGridViewTextBoxColumn();
            connectCountColum.DataPropertyName = "ConnectCount";
            connectCountColum.Name = "ConnectCount";
            connectCountColum.HeaderText = _listHeadNames[4];
            connectCountColum.Width = 40;
            dataGridView_ConnectInfo.Columns.Add(connectCountColum);

            DataGridViewTextBoxColumn statusColum = new DataGridViewTextBoxColumn();
            statusColum.DataPropertyName = "Status";
            statusColum.Name = "Status";
            statusColum.HeaderText = _listHeadNames[3];
            statusColum.Width = 65;
            dataGridView_ConnectInfo.Columns.Add(statusColum);

            DataGridViewLinkColumn reconnectColum = new DataGridViewLinkColumn();
            reconnectColum.DataPropertyName = "Reconnect";
            // This name equals _listHeadNames[5]; the click handler compares against that value to
            // spot link clicks.
            reconnectColum.Name = "Reconnect";
            reconnectColum.HeaderText = _listHeadNames[5];
            // Added before its link settings: under Mono those setters repaint the column's grid.
            dataGridView_ConnectInfo.Columns.Add(reconnectColum);
            reconnectColum.Text = _listHeadNames[5];
            reconnectColum.LinkBehavior = LinkBehavior.HoverUnderline;
            reconnectColum.TrackVisitedState = true;
            reconnectColum.UseColumnTextForLinkValue = true;
            reconnectColum.MinimumWidth = 50;
            // Fill lets the link column take whatever width the fixed columns leave, but never
            // less than 50 pixels.
            reconnectColum.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            dataGridView_ConnectInfo.ReadOnly = true;

            dataGridView_ConnectInfo.ColumnHeadersDefaultCellStyle.Font = new Font("宋体", 9f);
            dataGridView_ConnectInfo.DefaultCellStyle.Font = new Font("宋体", 9f);
            dataGridView_ConnectInfo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridView_ConnectInfo.AutoGenerateColumns = false;
            dataGridView_ConnectInfo.AllowUserToAddRows = false;
            dataGridView_ConnectInfo.AllowUserToResizeRows = false;
            dataGridView_ConnectInfo.AllowUserToResizeColumns = false;
            dataGridView_ConnectInfo.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
        }


        /// <summary>
        /// 刷新LCT客户端的连接情况
        /// </summary>
        /// <param name="port"></param>
        public void UpdateConnectInfo(string port, FrmMain.ConnectStatus status)
        {
            // Invoke waits until the UI thread has run the call, so the code below never touches
            // the grid from a worker thread.
            if (this.InvokeRequired)
            {
                UpdateConnectInfoDelegate cb = new UpdateConnectInfoDelegate(UpdateConnectInfo);
                this.Invoke(cb, new object[] { port, status });
                return;
            }

            // 移除不必要的行
            RemoveInvalidInfo();

            // A port that is no longer in the table has just lost its row in RemoveInvalidInfo, so
            // nothing is added back for it.
            if (!FrmMain.CtrllerProcessor.EquipmentTable.ContainsKey(port))
            {
                return;
            }

            bool hasSamePort = false;
            int sameRow = -1;
            for (int i = 0; i < dataGridView_ConnectInfo.RowCount; ++i)
            {
                if (dataGridView_ConnectInfo.Columns.Count <= 0)
                {
                    break;
                }
                // Rows are matched on the port text in column 1.
                if (dataGridView_ConnectInfo[1, i].Value.ToString() == port)
                {
                    hasSamePort = true;
                    sameRow = i;
                    break;
                }
            }

            if (!hasSamePort)
            {
                dataGridView_ConnectInfo.Rows.Add(1);
                sameRow = dataGridView_ConnectInfo.RowCount - 1;
                // Mono's link cells drop the column's UseColumnTextForLinkValue, so the link gets its text here.
                dataGridView_ConnectInfo[5, sameRow].Value = _listHeadNames[5];
                // Moves the current cell to the new row.
                dataGridView_ConnectInfo.CurrentCell = dataGridView_ConnectInfo.Rows[sameRow].Cells[0];
            }
            if (FrmMain.CtrllerProcessor.EquipmentTable.ContainsKey(port))
            {
                EquipmentInfo einfo = FrmMain.CtrllerProcessor.EquipmentTable[port];
                // Picks the icon: Running when any equipment was counted, Stop1 when the count is
                // zero and the result was NoResponse, and Stop for any other zero-count result.
                if (einfo.EquipTypeCount > 0)
                {
                    this.dataGridView_ConnectInfo[0, sameRow].Value = Properties.Resources.Running;
                }
                else
                {
                    if (einfo.CommResult != CommResults.NoResponse)
                    {
                        this.dataGridView_ConnectInfo[0, sameRow].Value = Properties.Resources.Stop;
                    }
                    else
                    {
                        this.dataGridView_ConnectInfo[0, sameRow].Value = Properties.Resources.Stop1;
                    }
                }
                this.dataGridView_ConnectInfo[1, sameRow].Value = port;
                // Shows the module ID as four lowercase hex digits with zero padding, for example
                // 0x1A2 becomes "01a2".
                this.dataGridView_ConnectInfo[2, sameRow].Value = einfo.ModuleID.ToString("x4");
                this.dataGridView_ConnectInfo[3, sameRow].Value = einfo.EquipTypeCount;
                this.dataGridView_ConnectInfo[4, sameRow].Value = status.ToString();
                // 设置行高
                dataGridView_ConnectInfo.Rows[sameRow].Height = 20;
                // The header text shows the row count after any add or removal, for example
                // "Serial total: 3".
                seperatePanel_ConnectInfo.Text = "Serial total: " + dataGridView_ConnectInfo.RowCount.ToString();
            }
        }
        /// <summary>
        /// 去掉不符合条件的通道
        /// </summary>
        private void RemoveInvalidInfo()
        {
            // Collects the indices first, because removing rows while the same loop walks them
            // would shift the later indices.
            List<int> listRemoveRow = new List<int>();
            for (int i = 0; i < dataGridView_ConnectInfo.RowCount; ++i)
            {
                if (dataGridView_ConnectInfo.Columns.Count <= 0)
                {
                    break;
                }
                if (!FrmMain.CtrllerProcessor.EquipmentTable.ContainsKey(dataGridView_ConnectInfo[1, i].Value.ToString()))
                {
                    listRemoveRow.Add(i);
                }
            }

            // Removes from the highest index down. If rows 1 and 3 are invalid, removing 3 first
            // leaves row 1 where it was; going in the other order would move old row 3 to index 2
            // and remove the wrong row.
            for (int i = listRemoveRow.Count - 1; i >= 0; --i)
            {
                if (listRemoveRow[i] < dataGridView_ConnectInfo.Rows.Count)
                {
                    dataGridView_ConnectInfo.Rows.RemoveAt(listRemoveRow[i]);
                }
            }
        }

        /// <summary>
        /// 清空Connect Info
        /// </summary>
        public void ClearConnectInfo()
        {
            // Only the rows are removed; the columns set up in InitializationDataGridView stay.
            dataGridView_ConnectInfo.Rows.Clear();
        }

        /// <summary>
        /// Set Double Buffered
        /// </summary>
        private void SetStyles()
        {
            // UserPaint with AllPaintingInWmPaint makes all drawing happen in the buffered paint
            // pass. ResizeRedraw repaints the whole form on resize, so the rounded border is
            // redrawn in full.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.UserPaint,true);
            this.UpdateStyles();
        }

        public void SetFrmRegion()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    SetFrmRegion();
                }));
                return;
            }
            // The path uses the form's current Width and Height, so this must be called again
            // after the form changes size.
            GraphicsPath path = CreatePath();
            Region oldRegion = this.Region;
            this.Region = new Region(path);
            path.Dispose();
            // The old region is disposed only after the new one is in place, so the form always
            // has a valid region while it is being swapped.
            oldRegion?.Dispose();
        }

        private GraphicsPath CreatePath()
        {
            // Builds a clockwise rounded rectangle from four quarter arcs of diameter 10: top-left
            // (180 to 270 degrees), top-right, bottom-right and bottom-left. CloseFigure joins the
            // last arc to the first.
            GraphicsPath gPath = new GraphicsPath();
            Rectangle r = new Rectangle();
            r.X = 0;
            r.Y = 0;
            r.Width = this.Width;
            r.Height = this.Height;
            int arcDiameter = 10;
            int borderOffset = 0;
            gPath.AddArc(r.X, r.Y, arcDiameter, arcDiameter, 180, 90);
            gPath.AddArc(r.Right - arcDiameter - borderOffset, r.Y, arcDiameter, arcDiameter, 270, 90);
            // For the 379 by 172 designer size, the right-hand arcs start at x 369 and the bottom
            // arcs at y 162, so each arc touches the form's edges.
            gPath.AddArc(r.Right - arcDiameter - borderOffset, r.Bottom - arcDiameter - borderOffset, arcDiameter, arcDiameter, 0, 90);
            gPath.AddArc(r.X, r.Bottom - arcDiameter - borderOffset, arcDiameter, arcDiameter, 90, 90);
            gPath.CloseFigure();
            return gPath;
        }

        private void dataGridView_ConnectInfo_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // An index of -1 means a header cell was clicked, and it has no port to reconnect.
            if (e.ColumnIndex == -1 || e.RowIndex == -1)
            {
                return;
            }
            if (dataGridView_ConnectInfo.Columns[e.ColumnIndex].Name != _listHeadNames[5])
            {
                return;
            }
            string port = dataGridView_ConnectInfo[1, e.RowIndex].Value.ToString();
            List<NetworkInterface> niList = EthernetDeviceEnumerator.GetValidInterface();
            int niIndex = -1;
            // There is no break, so when several interfaces have this description, the last one in
            // the list is used.
            for (int j = 0; j < niList.Count; j++)
            {
                if (niList[j].Description == port)
                {
                    niIndex = j;
                }
            }
            if (niIndex >= 0)
            {
                long speed = niList[niIndex].Speed;
                // Speed is in bits per second, so 1000*1000*1000 is 1 Gbps. A positive speed below
                // that and a speed of exactly 0 each get their own warning; other values get none.
                if (speed > 0 && speed < 1000 * 1000 * 1000)
                {
                    CustomMessageBox.ShowCustomMessageBox(null, "the speed of reconnecting network card at the moment is below 1000M, please confirm the network card which is used now is 1000M one");
                }
                else if (speed == 0)
                {
                    CustomMessageBox.ShowCustomMessageBox(null, "The speed of reconnecting network card at the moment is 0, please check the network card is disconnected or disabled");
                }
            }
            // The reconnect is requested whether or not an interface matched and whether or not a
            // warning was shown.
            FrmMain.CtrllerProcessor.ConnectEquipment(port);
        }

        #region event
        private void label_Close_MouseMove(object sender, MouseEventArgs e)
        {
            
        }

        private void label_Close_MouseLeave(object sender, EventArgs e)
        {
            
        }

        private void FrmConnectInfo_Deactivate(object sender, EventArgs e)
        {
            // Hiding rather than closing keeps the instance and its rows, so the pop-up goes away
            // when focus leaves it and can be shown again.
            this.Hide();
        }

        private void FrmConnectInfo_Paint(object sender, PaintEventArgs e)
        {
            // The border is drawn on the same path that bounds the region. The 4-pixel pen is
            // centred on that path, so the part of the stroke outside the region is clipped.
            using (GraphicsPath gPath = CreatePath())
            using (Pen pen = new Pen(Color.FromArgb(150, 199, 250), 4))
            {
                e.Graphics.DrawPath(pen, gPath);
            }
        }        
        #endregion

        private void crystalButton_Close_Click(object sender, EventArgs e)
        {
            // Does the same as losing focus: it hides the pop-up.
            this.Hide();
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_ERASEBKGND = 0x0014;
            // Skipping the background erase avoids a flash before the buffered paint, which then
            // has to cover the whole client area itself.
            if (m.Msg == WM_ERASEBKGND)
            {
                return;
            }
            base.WndProc(ref m);
        }

    }
}
