/*
 * Builds an ImageList sized by CParam.ImageSizeW and CParam.ImageSizeH, with each image keyed by
 * its dictionary key. An empty dictionary gives an empty list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using JYCommon;

namespace appEquip.Common
{
    //读取图片类
    public class CImage
    {
        public static ImageList GetImage(Dictionary<String, Image> dicimage)
        {

            ImageList _ImageList = new ImageList();
            _ImageList.ImageSize = new Size(CParam.ImageSizeW, CParam.ImageSizeH);
            foreach (String s in dicimage.Keys)
            {
                _ImageList.Images.Add(s, dicimage[s]);

            }

            return _ImageList;
        }
    }
}
