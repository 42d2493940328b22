namespace GALNONIA.input.GALE.view.dynamicPic
{
    using System.Windows.Forms;
    using System.Drawing.Imaging;
    using GALNONIA.input.common.view;

    /// <summary>
    /// 国标源项动态图面板。
    /// </summary>
    public partial class PicturePanel_GALE : PicturePanel
    {
        /// <summary>
        /// 获取另存图像是的文件路径
        /// </summary>
        /// <param name="state">动态图状态</param>
        /// <param name="path">文件保存路径</param>
        /// <param name="format">图片格式</param>
        private void PictureFilePath(string state, out string path, out ImageFormat format)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "JPEG (*.jpg)|*.jpg|Bitmap (*.bmp)|*.bmp|PNG (*.png)|*.png";
            format = ImageFormat.Jpeg;
            path = "";
            sfd.FileName = "国标源项动态图" + state + ".jpg";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                if (sfd.FileName.EndsWith("bmp"))
                {
                    format = ImageFormat.Bmp;
                }
                else if (sfd.FileName.EndsWith("jpg"))
                {
                    format = ImageFormat.Jpeg;
                }
                else if (sfd.FileName.EndsWith("png"))
                {
                    format = ImageFormat.Png;
                }
                else if (sfd.FileName.EndsWith("emf"))
                {
                    format = ImageFormat.Emf;
                }

                path = sfd.FileName;
            }
            else
                path = "";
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
            this.SuspendLayout();
            // 
            // PicturePanel_GALE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PicturePanel_GALE";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
