// Stand-in for the designer-made resources of this program: its toolbar and menu images were not
// shipped with the source, so every image the screens name is a blank 16x16 placeholder.
using System.Collections.Generic;
using System.Drawing;

namespace AlviNo.A1Client.MainProgram.Properties
{
    /// <summary>
    /// The program's images, one blank placeholder bitmap per name, made once and shared.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// Cache of bitmaps keyed by name. It lives for the whole process and entries are never
        /// removed, so each name costs at most one 16x16 bitmap.
        /// </summary>
        private static readonly Dictionary<string, Bitmap> fImages = new Dictionary<string, Bitmap>();

        /// <summary>
        /// Returns the cached bitmap for name, creating and storing a new 16x16 one on first
        /// request. The name is only a key: every name gets a bitmap of the same size and nothing
        /// is loaded for it.
        /// </summary>
        private static Bitmap Blank(string name)
        {
            // The lock makes lookup and insert one step, so two threads asking for the same name
            // at once get the same instance and Add cannot throw on a duplicate key.
            lock (fImages)
            {
                Bitmap image;
                // A hit returns the stored instance without allocating; only a miss creates a
                // bitmap.
                if (!fImages.TryGetValue(name, out image))
                {
                    image = new Bitmap(16, 16);
                    fImages.Add(name, image);
                }
                return image;
            }
        }

        /// <summary>
        /// Each property below calls Blank with its own name, so every get returns the same shared
        /// Bitmap. Disposing it would break every later user of that name.
        /// </summary>
        internal static Bitmap 代收贷款收取
        {
            get { return Blank("代收贷款收取"); }
        }

        internal static Bitmap 作废
        {
            get { return Blank("作废"); }
        }

        internal static Bitmap 保存
        {
            get { return Blank("保存"); }
        }

        internal static Bitmap 保存并关闭
        {
            get { return Blank("保存并关闭"); }
        }

        internal static Bitmap 保存并新增
        {
            get { return Blank("保存并新增"); }
        }

        internal static Bitmap 修改
        {
            get { return Blank("修改"); }
        }

        internal static Bitmap 修改密码
        {
            get { return Blank("修改密码"); }
        }

        internal static Bitmap 关联网点
        {
            get { return Blank("关联网点"); }
        }

        internal static Bitmap 删除
        {
            get { return Blank("删除"); }
        }

        internal static Bitmap 到车
        {
            get { return Blank("到车"); }
        }

        internal static Bitmap 刷新
        {
            get { return Blank("刷新"); }
        }

        internal static Bitmap 反作废
        {
            get { return Blank("反作废"); }
        }

        internal static Bitmap 反审核
        {
            get { return Blank("反审核"); }
        }

        internal static Bitmap 反确认
        {
            get { return Blank("反确认"); }
        }

        internal static Bitmap 发车
        {
            get { return Blank("发车"); }
        }

        internal static Bitmap 启用
        {
            get { return Blank("启用"); }
        }

        internal static Bitmap 审核
        {
            get { return Blank("审核"); }
        }

        internal static Bitmap 快速上手
        {
            get { return Blank("快速上手"); }
        }

        internal static Bitmap 快速复制
        {
            get { return Blank("快速复制"); }
        }

        internal static Bitmap 快速查询
        {
            get { return Blank("快速查询"); }
        }

        internal static Bitmap 打印
        {
            get { return Blank("打印"); }
        }

        internal static Bitmap 收银
        {
            get { return Blank("收银"); }
        }

        internal static Bitmap 新增
        {
            get { return Blank("新增"); }
        }

        internal static Bitmap 查看
        {
            get { return Blank("查看"); }
        }

        internal static Bitmap 查询
        {
            get { return Blank("查询"); }
        }

        internal static Bitmap 注销
        {
            get { return Blank("注销"); }
        }

        internal static Bitmap 确认
        {
            get { return Blank("确认"); }
        }

        internal static Bitmap 禁用
        {
            get { return Blank("禁用"); }
        }

        internal static Bitmap 笔记
        {
            get { return Blank("笔记"); }
        }

        internal static Bitmap 自提
        {
            get { return Blank("自提"); }
        }

        internal static Bitmap 计算器
        {
            get { return Blank("计算器"); }
        }

        internal static Bitmap 设置
        {
            get { return Blank("设置"); }
        }

        internal static Bitmap 退出
        {
            get { return Blank("退出"); }
        }

        /// <summary>
        /// Each property's key string equals its name. A new image needs a new property with a
        /// distinct key, because two properties sharing a key would return one Bitmap.
        /// </summary>
        internal static Bitmap 重置
        {
            get { return Blank("重置"); }
        }
    }
}
