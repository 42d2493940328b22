namespace GALNONIA.input.CNRADREL.view.picture
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using GALNONIA.input.common.view;

    /// <summary>
    /// 图形输出面板。
    /// </summary>
    public partial class PicturePanel_CNRADREL : PicturePanel
    {
        /// <summary>
        /// 获取另存图像时的文件路径
        /// </summary>
        /// <param name="state">图形状态（液态、气态）</param>
        /// <param name="path">文件保存路径</param>
        /// <param name="format">图片格式</param>
        private void PictureFilePath(string state, out string path, out ImageFormat format)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "JPEG (*.jpg)|*.jpg|Bitmap (*.bmp)|*.bmp|PNG (*.png)|*.png";
            format = ImageFormat.Jpeg;
            path = "";
            sfd.FileName = "流出物源项图" + state + ".jpg";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FileName.EndsWith("bmp"))
                {
                    format = ImageFormat.Bmp;
                }
                else if (sfd.FileName.EndsWith("png"))
                {
                    format = ImageFormat.Png;
                }
                path = sfd.FileName;
            }
        }

        /// <summary>
        /// 把图形（背景图及其上的表格）画成图片保存
        /// </summary>
        private void SavePicture(PictureBox pictureBox, string state)
        {
            string path;
            ImageFormat format;
            PictureFilePath(state, out path, out format);
            if (path == "")
                return;
            using (Bitmap bitmap = new Bitmap(pictureBox.Width, pictureBox.Height))
            {
                pictureBox.DrawToBitmap(bitmap, new Rectangle(0, 0, pictureBox.Width, pictureBox.Height));
                // 表格和标签是图片框的子控件，逐个画到各自位置（先加入的在上层，故倒序画）
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    for (int i = pictureBox.Controls.Count - 1; i >= 0; i--)
                    {
                        Control control = pictureBox.Controls[i];
                        using (Bitmap part = new Bitmap(control.Width, control.Height))
                        {
                            control.DrawToBitmap(part, new Rectangle(0, 0, control.Width, control.Height));
                            graphics.DrawImage(part, control.Location);
                        }
                    }
                }
                bitmap.Save(path, format);
            }
        }

        /// <summary>
        /// 导出液相图形
        /// </summary>
        private void BtLiqPrint_Click(object sender, EventArgs e)
        {
            SavePicture(pictureBox2, "液态");
        }

        /// <summary>
        /// 导出气相图形
        /// </summary>
        private void BtGasPrint_Click(object sender, EventArgs e)
        {
            SavePicture(pictureBox1, "气态");
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Name = "PicturePanel_CNRADREL";
        }

        #endregion
    }
}
