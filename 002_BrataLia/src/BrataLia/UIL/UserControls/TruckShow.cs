/*
 * Shows one freight listing as a fixed-height card with route, description, distance and count
 * labels, plus six links. Host code fills the card through string properties that read and write
 * the labels' Text directly, so the designer's sample text stays visible until each one is set.
 * Every link's Click is routed to a single UserLnkClicked event carrying the card's Id. The host
 * tells links apart by the sender argument.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BrataLia.UIL.UserControls
{
    [DefaultProperty("Text"), DefaultEvent("Click")]

    public partial class TruckShow : UserControl
    {
        /// <summary>
        /// Raised by all six links. The sender is the clicked LinkLabel, and the string is this
        /// card's Id.
        /// </summary>
        public event lnkClickHandle UserLnkClicked;
        public delegate void lnkClickHandle(object sender, EventArgs e, string Id);

        public TruckShow()
        {
            InitializeComponent();
            // Handlers are attached to Click rather than LinkClicked, so a click anywhere on the
            // label raises the event. They must come after InitializeComponent, because the
            // controls are created there.
            this.lnkPact.Click += new System.EventHandler(this.lnkPact_LinkClicked);
            this.lnkComplete.Click += new System.EventHandler(this.lnkComplete_LinkClicked);
            this.lnkRecord.Click += new System.EventHandler(this.lnkRecord_LinkClicked);
            this.lnkUnRead.Click += new System.EventHandler(this.lnkUnRead_LinkClicked);
            this.lnkReaded.Click += new System.EventHandler(this.lnkReaded_LinkClicked);
            this.lnkAttention.Click += new System.EventHandler(this.lnkAttention_LinkClicked);
        }
        /// <summary>
        /// Id is never displayed. It is only forwarded to UserLnkClicked, and ToString is called on
        /// it, so it must be assigned before any link is clicked.
        /// </summary>
        [Browsable(true), Category("设置"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("获取或设置显示的文字。")]
        public string Id { get; set; }
        public string GoRegion
        {
            get { return this.lbGoRegion.Text; }
            set { this.lbGoRegion.Text = value; }
        }
        public string ToRegion
        {
            get { return this.lbToRegion.Text; }
            set { this.lbToRegion.Text = value; }
        }
        public string Descriptions
        {
            get { return this.lbDescriptions.Text; }
            set { this.lbDescriptions.Text = value; }
        }
        public string Distance
        {
            get { return this.lbDistance.Text; }
            set { this.lbDistance.Text = value; }
        }
        public string Pact
        {
            get { return this.lnkPact.Text; }
            set { this.lnkPact.Text = value; }
        }
        public string Complete
        {
            get { return this.lnkComplete.Text; }
            set { this.lnkComplete.Text = value; }
        }
        public string Record
        {
            get { return this.lnkRecord.Text; }
            set { this.lnkRecord.Text = value; }
        }
        /// <summary>
        /// The counts are plain strings; nothing here parses or validates them as numbers.
        /// </summary>
        public string UnReadNum
        {
            get { return this.lbUnReadNum.Text; }
            set { this.lbUnReadNum.Text = value; }
        }
        public string ReadedNum
        {
            get { return this.lbReadedNum.Text; }
            set { this.lbReadedNum.Text = value; }
        }
        public string AttentionNum
        {
            get { return this.lbAttentionNum.Text; }
            set { this.lbAttentionNum.Text = value; }
        }
        /// <summary>
        /// A fresh EventArgs is passed on instead of the incoming e, so subscribers only receive
        /// sender and Id.
        /// </summary>
        private void lnkPact_LinkClicked(object sender, EventArgs e)
        {
            if (this.UserLnkClicked != null)
                    UserLnkClicked(sender, new EventArgs(),this.Id.ToString());        
        }
        private void lnkComplete_LinkClicked(object sender, EventArgs e)
        {
            if (this.UserLnkClicked != null)
                UserLnkClicked(sender, new EventArgs(), this.Id.ToString());        
        }
        private void lnkRecord_LinkClicked(object sender, EventArgs e)
        {
            if (this.UserLnkClicked != null)
                UserLnkClicked(sender, new EventArgs(), this.Id.ToString());        
        }
        private void lnkUnRead_LinkClicked(object sender, EventArgs e)
        {
            if (this.UserLnkClicked != null)
                UserLnkClicked(sender, new EventArgs(), this.Id.ToString());     
        }
        private void lnkReaded_LinkClicked(object sender, EventArgs e)
        {
            if (this.UserLnkClicked != null)
                UserLnkClicked(sender, new EventArgs(), this.Id.ToString());        
        }
        private void lnkAttention_LinkClicked(object sender, EventArgs e)
        {
            if (this.UserLnkClicked != null)
                UserLnkClicked(sender, new EventArgs(), this.Id.ToString());      
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Pins the height whatever the layout asks for, while keeping the width. For example,
            // resizing to 900×200 ends at 900×120. The second SizeChanged this triggers finds the
            // height already 120, so it stops there.
            this.Height = 120;
        }

    }
}
