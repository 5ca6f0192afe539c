/*
 * Loads images from file paths and keeps each one in a static table keyed by path, so repeat
 * requests for a path return the same Image object. Any load failure shows an error message and
 * returns null.
 */
namespace veldadex.image
{
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Windows.Forms;

    using veldadex.comm;

    //------------------------------------------------------------
    // 类名：ImageCache
    // 功能：图片管理、缓存
    // 成员：GetImage()
    //       m_htImages
    //------------------------------------------------------------
    public class ImageCache
    {
        public static Image GetImage(string v_sImgFilePath)
        {
            try
            {
                Image comImg = (Image) m_htImages[v_sImgFilePath];

                // On a miss the file is read and stored. A failed load adds nothing, so the next
                // call for that path tries the file again.
                if (comImg == null)
                {					
                    comImg = Image.FromFile(v_sImgFilePath);
                    m_htImages.Add(v_sImgFilePath, comImg);
                }
				
                return comImg;
            }
            catch (Exception e)
            {
                string msg = "创建图片错误：FileName=["+v_sImgFilePath+"]";
                msg += CommUtil.GetExceptionMsg(e);
                CommUtil.ShowErrMsg(msg);

                return null;
            }
        }

        private static Hashtable m_htImages = new Hashtable();
    }
}
