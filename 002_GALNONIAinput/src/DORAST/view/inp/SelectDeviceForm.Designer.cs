namespace GALNONIA.input.DORAST.view.inp
{
    partial class SelectDeviceForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectDeviceForm));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tv_selectedDevice = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.btn_removeAll = new System.Windows.Forms.Button();
            this.btn_addAll = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btn_down = new System.Windows.Forms.Button();
            this.btn_up = new System.Windows.Forms.Button();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dev_rele = new System.Windows.Forms.GroupBox();
            this.rele_deviceList = new System.Windows.Forms.ListView();
            this.dev_disc = new System.Windows.Forms.GroupBox();
            this.disc_deviceList = new System.Windows.Forms.ListView();
            this.dev_purf = new System.Windows.Forms.GroupBox();
            this.purf_deviceList = new System.Windows.Forms.ListView();
            this.dev_accu = new System.Windows.Forms.GroupBox();
            this.accu_deviceList = new System.Windows.Forms.ListView();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.dev_rele.SuspendLayout();
            this.dev_disc.SuspendLayout();
            this.dev_purf.SuspendLayout();
            this.dev_accu.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tv_selectedDevice);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.MaximumSize = new System.Drawing.Size(400, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(337, 500);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选择的设备";
            // 
            // tv_selectedDevice
            // 
            this.tv_selectedDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tv_selectedDevice.ImageIndex = 0;
            this.tv_selectedDevice.ImageList = this.imageList;
            this.tv_selectedDevice.Location = new System.Drawing.Point(3, 20);
            this.tv_selectedDevice.Name = "tv_selectedDevice";
            this.tv_selectedDevice.SelectedImageIndex = 0;
            this.tv_selectedDevice.ShowLines = false;
            this.tv_selectedDevice.ShowRootLines = false;
            this.tv_selectedDevice.Size = new System.Drawing.Size(331, 477);
            this.tv_selectedDevice.TabIndex = 0;
            this.tv_selectedDevice.DoubleClick += new System.EventHandler(this.treeView_selectedPram_DoubleClick);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "Dorastd.png");
            // 
            // btn_removeAll
            // 
            this.btn_removeAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_removeAll.Location = new System.Drawing.Point(40, 326);
            this.btn_removeAll.Margin = new System.Windows.Forms.Padding(0);
            this.btn_removeAll.Name = "btn_removeAll";
            this.btn_removeAll.Size = new System.Drawing.Size(82, 23);
            this.btn_removeAll.TabIndex = 11;
            this.btn_removeAll.Text = "移除所有";
            this.btn_removeAll.UseVisualStyleBackColor = true;
            this.btn_removeAll.Click += new System.EventHandler(this.button_removeAll_Click);
            // 
            // btn_addAll
            // 
            this.btn_addAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_addAll.Location = new System.Drawing.Point(40, 137);
            this.btn_addAll.Margin = new System.Windows.Forms.Padding(0);
            this.btn_addAll.Name = "btn_addAll";
            this.btn_addAll.Size = new System.Drawing.Size(82, 23);
            this.btn_addAll.TabIndex = 9;
            this.btn_addAll.Text = "添加所有";
            this.btn_addAll.UseVisualStyleBackColor = true;
            this.btn_addAll.Click += new System.EventHandler(this.button_addAll_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_removeAll);
            this.panel1.Controls.Add(this.btn_addAll);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(400, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(164, 500);
            this.panel1.TabIndex = 13;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitContainer1.Location = new System.Drawing.Point(564, 0);
            this.splitContainer1.MaximumSize = new System.Drawing.Size(400, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btn_down);
            this.splitContainer1.Panel2.Controls.Add(this.btn_up);
            this.splitContainer1.Size = new System.Drawing.Size(400, 500);
            this.splitContainer1.SplitterDistance = 337;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 1;
            // 
            // btn_down
            // 
            this.btn_down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_down.Location = new System.Drawing.Point(13, 53);
            this.btn_down.Margin = new System.Windows.Forms.Padding(0);
            this.btn_down.Name = "btn_down";
            this.btn_down.Size = new System.Drawing.Size(40, 23);
            this.btn_down.TabIndex = 13;
            this.btn_down.Text = "向下";
            this.btn_down.UseVisualStyleBackColor = true;
            this.btn_down.Click += new System.EventHandler(this.btn_down_Click);
            // 
            // btn_up
            // 
            this.btn_up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_up.Location = new System.Drawing.Point(13, 17);
            this.btn_up.Margin = new System.Windows.Forms.Padding(0);
            this.btn_up.Name = "btn_up";
            this.btn_up.Size = new System.Drawing.Size(40, 23);
            this.btn_up.TabIndex = 12;
            this.btn_up.Text = "向上";
            this.btn_up.UseVisualStyleBackColor = true;
            this.btn_up.Click += new System.EventHandler(this.btn_up_Click);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panel1);
            this.splitContainer2.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.btn_cancel);
            this.splitContainer2.Panel2.Controls.Add(this.btn_ok);
            this.splitContainer2.Size = new System.Drawing.Size(964, 572);
            this.splitContainer2.SplitterDistance = 500;
            this.splitContainer2.TabIndex = 1;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dev_rele);
            this.groupBox3.Controls.Add(this.dev_disc);
            this.groupBox3.Controls.Add(this.dev_purf);
            this.groupBox3.Controls.Add(this.dev_accu);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.MaximumSize = new System.Drawing.Size(400, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(400, 500);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            // 
            // dev_rele
            // 
            this.dev_rele.Controls.Add(this.rele_deviceList);
            this.dev_rele.Location = new System.Drawing.Point(4, 392);
            this.dev_rele.Name = "dev_rele";
            this.dev_rele.Size = new System.Drawing.Size(396, 110);
            this.dev_rele.TabIndex = 3;
            this.dev_rele.TabStop = false;
            this.dev_rele.Text = "释放";
            // 
            // rele_deviceList
            // 
            this.rele_deviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rele_deviceList.LargeImageList = this.imageList;
            this.rele_deviceList.Location = new System.Drawing.Point(3, 17);
            this.rele_deviceList.Name = "rele_deviceList";
            this.rele_deviceList.Size = new System.Drawing.Size(390, 90);
            this.rele_deviceList.SmallImageList = this.imageList;
            this.rele_deviceList.TabIndex = 0;
            this.rele_deviceList.UseCompatibleStateImageBehavior = false;
            this.rele_deviceList.DoubleClick += new System.EventHandler(this.rele_doubleclick);
            // 
            // dev_disc
            // 
            this.dev_disc.Controls.Add(this.disc_deviceList);
            this.dev_disc.Location = new System.Drawing.Point(3, 283);
            this.dev_disc.Name = "dev_disc";
            this.dev_disc.Size = new System.Drawing.Size(397, 110);
            this.dev_disc.TabIndex = 2;
            this.dev_disc.TabStop = false;
            this.dev_disc.Text = "收集";
            // 
            // disc_deviceList
            // 
            this.disc_deviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.disc_deviceList.LargeImageList = this.imageList;
            this.disc_deviceList.Location = new System.Drawing.Point(3, 17);
            this.disc_deviceList.Name = "disc_deviceList";
            this.disc_deviceList.Size = new System.Drawing.Size(391, 90);
            this.disc_deviceList.SmallImageList = this.imageList;
            this.disc_deviceList.TabIndex = 0;
            this.disc_deviceList.UseCompatibleStateImageBehavior = false;
            this.disc_deviceList.DoubleClick += new System.EventHandler(this.disc_doubleclick);
            // 
            // dev_purf
            // 
            this.dev_purf.Controls.Add(this.purf_deviceList);
            this.dev_purf.Location = new System.Drawing.Point(3, 176);
            this.dev_purf.Name = "dev_purf";
            this.dev_purf.Size = new System.Drawing.Size(397, 110);
            this.dev_purf.TabIndex = 1;
            this.dev_purf.TabStop = false;
            this.dev_purf.Text = "净化";
            // 
            // purf_deviceList
            // 
            this.purf_deviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.purf_deviceList.LargeImageList = this.imageList;
            this.purf_deviceList.Location = new System.Drawing.Point(3, 17);
            this.purf_deviceList.Name = "purf_deviceList";
            this.purf_deviceList.Size = new System.Drawing.Size(391, 90);
            this.purf_deviceList.SmallImageList = this.imageList;
            this.purf_deviceList.TabIndex = 0;
            this.purf_deviceList.UseCompatibleStateImageBehavior = false;
            this.purf_deviceList.DoubleClick += new System.EventHandler(this.purf_doubleclick);
            // 
            // dev_accu
            // 
            this.dev_accu.Controls.Add(this.accu_deviceList);
            this.dev_accu.Location = new System.Drawing.Point(3, 2);
            this.dev_accu.Name = "dev_accu";
            this.dev_accu.Size = new System.Drawing.Size(397, 175);
            this.dev_accu.TabIndex = 0;
            this.dev_accu.TabStop = false;
            this.dev_accu.Text = "累积";
            // 
            // accu_deviceList
            // 
            this.accu_deviceList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accu_deviceList.LargeImageList = this.imageList;
            this.accu_deviceList.Location = new System.Drawing.Point(3, 17);
            this.accu_deviceList.Name = "accu_deviceList";
            this.accu_deviceList.Size = new System.Drawing.Size(391, 155);
            this.accu_deviceList.SmallImageList = this.imageList;
            this.accu_deviceList.TabIndex = 0;
            this.accu_deviceList.UseCompatibleStateImageBehavior = false;
            this.accu_deviceList.DoubleClick += new System.EventHandler(this.accu_doubleclick);
            // 
            // btn_cancel
            // 
            this.btn_cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancel.Location = new System.Drawing.Point(663, 25);
            this.btn_cancel.Margin = new System.Windows.Forms.Padding(0);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(82, 23);
            this.btn_cancel.TabIndex = 11;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ok.Location = new System.Drawing.Point(229, 25);
            this.btn_ok.Margin = new System.Windows.Forms.Padding(0);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(82, 23);
            this.btn_ok.TabIndex = 10;
            this.btn_ok.Text = "完成";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // SelectDeviceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(964, 572);
            this.Controls.Add(this.splitContainer2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectDeviceForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择设备";
            this.Load += new System.EventHandler(this.SelectProjectForm_Load);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.dev_rele.ResumeLayout(false);
            this.dev_disc.ResumeLayout(false);
            this.dev_purf.ResumeLayout(false);
            this.dev_accu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button btn_removeAll;
        private System.Windows.Forms.Button btn_addAll;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TreeView tv_selectedDevice;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_down;
        private System.Windows.Forms.Button btn_up;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox dev_rele;
        private System.Windows.Forms.GroupBox dev_disc;
        private System.Windows.Forms.GroupBox dev_purf;
        private System.Windows.Forms.GroupBox dev_accu;
        private System.Windows.Forms.ListView rele_deviceList;
        private System.Windows.Forms.ListView disc_deviceList;
        private System.Windows.Forms.ListView purf_deviceList;
        private System.Windows.Forms.ListView accu_deviceList;
    }
}
