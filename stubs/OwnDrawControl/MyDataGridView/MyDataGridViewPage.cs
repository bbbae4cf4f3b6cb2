// Replacement for outside code: the owner-drawn control library's paged grid.
// A UserControl holding its grid (dgvDefine) above a paging bar: a label with the page and
// the record total, first / previous / next / last page buttons and a go-to-page box.
// The pager does not query anything itself: each button raises its event and the owner
// changes PageIndex and asks for the page.
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyDataGridView
{
    public class MyDataGridViewPage : UserControl
    {
        public delegate void FirstPage_Click(object sender, EventArgs e);
        /// <summary>"Last page" here means the previous page.</summary>
        public delegate void LastPage_Click(object sender, EventArgs e);
        public delegate void NextPage_Click(object sender, EventArgs e);
        /// <summary>"End page" is the final page.</summary>
        public delegate void EndPage_Click(object sender, EventArgs e);
        public delegate void Go_Click(object sender, EventArgs e);
        public delegate void ReSetSize(object sender, EventArgs e);

        /// <summary>Raised by the first-page button.</summary>
        public event FirstPage_Click FirstPage_Clicks;
        /// <summary>Raised by the previous-page button (btnLastPage).</summary>
        public event LastPage_Click LastPage_Clicks;
        /// <summary>Raised by the next-page button.</summary>
        public event NextPage_Click NextPage_Clicks;
        /// <summary>Raised by the last-page button (btnEndPage).</summary>
        public event EndPage_Click EndPage_Clicks;
        /// <summary>Raised by the go button, after SearchPage holds a page number in 1..PageCount.</summary>
        public event Go_Click Go_Clicks;
        /// <summary>Raised when the height the pager needs (ControlHeight) may have changed.</summary>
        public event ReSetSize ReSetSizes;

        /// <summary>The grid showing the current page.</summary>
        public MyDataGridView dgvDefine;

        public Button btnFirstPage;
        /// <summary>Previous page.</summary>
        public Button btnLastPage;
        public Button btnNextPage;
        /// <summary>Last page.</summary>
        public Button btnEndPage;
        public Button btnGo;
        /// <summary>The go-to-page box; its text is SearchPage.</summary>
        public TextBox txtSearchPage;
        /// <summary>Shows the page and the record total.</summary>
        public Label lblPageInfo;

        private readonly FlowLayoutPanel pnlPager;
        private readonly Label lblDescription;

        private long pageIndex = 1;
        private long totalCount;
        private PageSize numPerPage = 10;
        private DataView dataSource;
        private Color btnMouseOverColor = Color.Empty;

        public MyDataGridViewPage()
        {
            SuspendLayout();

            dgvDefine = new MyDataGridView();
            dgvDefine.Name = "dgvDefine";
            dgvDefine.Dock = DockStyle.Fill;
            dgvDefine.AllowUserToAddRows = false;
            dgvDefine.AllowUserToDeleteRows = false;
            dgvDefine.AllowUserToResizeRows = false;
            dgvDefine.RowHeadersVisible = false;
            dgvDefine.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvDefine.MultiSelect = false;

            lblDescription = new Label();
            lblDescription.Name = "lblDescription";
            lblDescription.AutoSize = true;
            lblDescription.Text = "没有查询到数据";
            lblDescription.Visible = false;

            lblPageInfo = new Label();
            lblPageInfo.Name = "lblPageInfo";
            lblPageInfo.AutoSize = true;
            lblPageInfo.Anchor = AnchorStyles.Left;
            lblPageInfo.Margin = new Padding(3, 6, 6, 3);

            btnFirstPage = NewButton("btnFirstPage", "首页");
            btnLastPage = NewButton("btnLastPage", "上一页");
            btnNextPage = NewButton("btnNextPage", "下一页");
            btnEndPage = NewButton("btnEndPage", "末页");

            txtSearchPage = new TextBox();
            txtSearchPage.Name = "txtSearchPage";
            txtSearchPage.Width = 40;
            txtSearchPage.Margin = new Padding(6, 3, 3, 3);
            txtSearchPage.Text = "1";
            txtSearchPage.KeyDown += TxtSearchPage_KeyDown;

            btnGo = NewButton("btnGo", "跳转");

            btnFirstPage.Click += (s, e) => FirstPage_Clicks?.Invoke(this, e);
            btnLastPage.Click += (s, e) => LastPage_Clicks?.Invoke(this, e);
            btnNextPage.Click += (s, e) => NextPage_Clicks?.Invoke(this, e);
            btnEndPage.Click += (s, e) => EndPage_Clicks?.Invoke(this, e);
            btnGo.Click += BtnGo_Click;

            pnlPager = new FlowLayoutPanel();
            pnlPager.Name = "pnlPager";
            pnlPager.Dock = DockStyle.Bottom;
            pnlPager.WrapContents = false;
            pnlPager.FlowDirection = FlowDirection.LeftToRight;
            pnlPager.Controls.Add(lblPageInfo);
            pnlPager.Controls.Add(btnFirstPage);
            pnlPager.Controls.Add(btnLastPage);
            pnlPager.Controls.Add(btnNextPage);
            pnlPager.Controls.Add(btnEndPage);
            pnlPager.Controls.Add(txtSearchPage);
            pnlPager.Controls.Add(btnGo);

            Controls.Add(dgvDefine);
            Controls.Add(pnlPager);
            Controls.Add(lblDescription);
            lblDescription.BringToFront();
            Name = "MyDataGridViewPage";
            Size = new Size(600, 300);
            SetPagerHeight();
            UpdatePageInfo();
            ResumeLayout(false);
        }

        /// <summary>Current page, 1-based.</summary>
        public long PageIndex
        {
            get { return pageIndex; }
            set
            {
                pageIndex = value;
                txtSearchPage.Text = value.ToString(CultureInfo.InvariantCulture);
                UpdatePageInfo();
            }
        }

        /// <summary>Number of pages for TotalCount rows at NumPerPage rows a page; at least 1.</summary>
        public long PageCount
        {
            get
            {
                long size = (int)numPerPage;
                if (size <= 0 || totalCount <= 0)
                {
                    return 1;
                }
                return Math.Max(1, (totalCount + size - 1) / size);
            }
        }

        /// <summary>Rows per page.</summary>
        public PageSize NumPerPage
        {
            get { return numPerPage; }
            set
            {
                numPerPage = value;
                UpdatePageInfo();
            }
        }

        /// <summary>Number of records of the whole query (all pages).</summary>
        public long TotalCount
        {
            get { return totalCount; }
            set
            {
                totalCount = value;
                UpdatePageInfo();
            }
        }

        /// <summary>Text of the go-to-page box.</summary>
        public string SearchPage
        {
            get { return txtSearchPage.Text; }
        }

        /// <summary>
        /// The rows shown; bound to dgvDefine. A view with no rows also sets TotalCount to 0, since the
        /// reports set it only when rows came back.
        /// </summary>
        public DataView DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                dgvDefine.DataSource = value;
                if (value != null && value.Count == 0)
                {
                    TotalCount = 0;
                }
                SetDescriptionLocation();
                ReSetSizes?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Height the pager needs to show all rows of the page and its paging bar.</summary>
        public int ControlHeight
        {
            get
            {
                int height = dgvDefine.ColumnHeadersVisible ? dgvDefine.ColumnHeadersHeight : 0;
                for (int i = 0; i < dgvDefine.Rows.Count; i++)
                {
                    DataGridViewRow row = dgvDefine.Rows[i];
                    if (row.Visible)
                    {
                        height += row.Height;
                    }
                }
                if (dgvDefine.BorderStyle != BorderStyle.None)
                {
                    height += 2;
                }
                if (pnlPager.Visible)
                {
                    height += pnlPager.Height;
                }
                return height + Padding.Vertical;
            }
        }

        /// <summary>Back colour of the paging buttons under the mouse.</summary>
        public Color BtnMouseOverColor
        {
            get { return btnMouseOverColor; }
            set
            {
                btnMouseOverColor = value;
                foreach (Button button in Buttons())
                {
                    button.FlatAppearance.MouseOverBackColor = value;
                }
            }
        }

        /// <summary>Whether the user may change the page size (kept; the bar offers no page size box).</summary>
        public bool EnablePerPage { get; set; }

        /// <summary>Whether the bound rows end with a total row.</summary>
        public bool HasTotalRow { get; set; }

        /// <summary>Whether a total row is shown.</summary>
        public bool IsShowTotalRow { get; set; }

        /// <summary>Frees the paging buttons (after an answer arrived).</summary>
        public void EnableBtn()
        {
            SetButtonsEnabled(true);
        }

        /// <summary>Locks the paging buttons (while a query runs).</summary>
        public void DisableBtn()
        {
            SetButtonsEnabled(false);
        }

        /// <summary>Applies the pager's colours to the paging bar and the grid's scroll bars.</summary>
        public void SetColor()
        {
            pnlPager.BackColor = BackColor;
            lblPageInfo.ForeColor = ForeColor;
            lblDescription.ForeColor = ForeColor;
            lblDescription.BackColor = dgvDefine.BackgroundColor;
            foreach (Button button in Buttons())
            {
                button.BackColor = BackColor;
                button.ForeColor = ForeColor;
                button.FlatAppearance.BorderColor = ForeColor;
            }
            dgvDefine.scrollH.BackColor = dgvDefine.BackgroundColor;
            dgvDefine.scrollV.BackColor = dgvDefine.BackgroundColor;
        }

        /// <summary>Centres the "no data" text over the grid.</summary>
        public void SetDescriptionLocation()
        {
            UpdateDescription();
            Rectangle grid = dgvDefine.Bounds;
            int top = dgvDefine.ColumnHeadersVisible ? dgvDefine.ColumnHeadersHeight : 0;
            int x = grid.Left + Math.Max(0, (grid.Width - lblDescription.PreferredWidth) / 2);
            int y = grid.Top + top + Math.Max(0, (grid.Height - top - lblDescription.PreferredHeight) / 2);
            lblDescription.Location = new Point(x, y);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            SetPagerHeight();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (lblDescription != null && lblDescription.Visible)
            {
                SetDescriptionLocation();
            }
        }

        private Button NewButton(string name, string text)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.AutoSize = true;
            button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 1;
            button.Margin = new Padding(2, 2, 2, 2);
            button.UseVisualStyleBackColor = false;
            return button;
        }

        private Button[] Buttons()
        {
            return new[] { btnFirstPage, btnLastPage, btnNextPage, btnEndPage, btnGo };
        }

        private void SetButtonsEnabled(bool enabled)
        {
            foreach (Button button in Buttons())
            {
                button.Enabled = enabled;
            }
            txtSearchPage.Enabled = enabled;
        }

        private void SetPagerHeight()
        {
            if (pnlPager != null)
            {
                pnlPager.Height = Math.Max(28, Font.Height + 14);
            }
        }

        private void UpdatePageInfo()
        {
            lblPageInfo.Text = string.Format(CultureInfo.InvariantCulture, "第{0}/{1}页  共{2}条", pageIndex, PageCount, totalCount);
        }

        private void UpdateDescription()
        {
            bool empty = dataSource == null || dataSource.Count == 0;
            lblDescription.Visible = empty && dgvDefine.Columns.Count > 0;
        }

        private void TxtSearchPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && btnGo.Enabled)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                BtnGo_Click(btnGo, EventArgs.Empty);
            }
        }

        private void BtnGo_Click(object sender, EventArgs e)
        {
            long page;
            if (!long.TryParse(txtSearchPage.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out page) || page < 1)
            {
                // Not a page number: put the current page back and ask nothing.
                txtSearchPage.Text = pageIndex.ToString(CultureInfo.InvariantCulture);
                return;
            }
            if (page > PageCount)
            {
                page = PageCount;
            }
            txtSearchPage.Text = page.ToString(CultureInfo.InvariantCulture);
            Go_Clicks?.Invoke(this, e);
        }

        /// <summary>
        /// Rows per page. Callers assign both int and long values (e.g. 10 and (long)10) and copy
        /// the value into int and long page-size fields, which no single built-in type allows;
        /// this small value type converts from long and to int and long.
        /// </summary>
        public struct PageSize : IEquatable<PageSize>
        {
            private readonly int value;

            public PageSize(int value)
            {
                this.value = value;
            }

            public static implicit operator PageSize(long value)
            {
                return new PageSize(checked((int)value));
            }

            public static implicit operator int(PageSize size)
            {
                return size.value;
            }

            public static implicit operator long(PageSize size)
            {
                return size.value;
            }

            public bool Equals(PageSize other)
            {
                return value == other.value;
            }

            public override bool Equals(object obj)
            {
                return obj is PageSize && Equals((PageSize)obj);
            }

            public override int GetHashCode()
            {
                return value;
            }

            public override string ToString()
            {
                return value.ToString(CultureInfo.InvariantCulture);
            }
        }
    }
}
