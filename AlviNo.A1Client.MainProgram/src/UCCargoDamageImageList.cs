/*
 * Manages the images attached to one cargo damage record. The images are queried by the record's
 * ID, shown in ImageSort order, and can be uploaded, deleted or refreshed. An upload checks the
 * extension and size, sends the bytes through UpLoadFile under a generated name, and then inserts
 * an image row whose link points at that name on the service host. Every finished change reloads
 * the list. The upload computes the next sort number from fList, so fList must be current before
 * uploading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using AlviNo.A1Client.Forms;
using AlviNo.A1Client.Forms.Schema;
using AlviNo.A1Client.ServiceProxy.MainService;
using AlviNo.A1Common.Data;
using AlviNo.A1Common.Model;
using AlviNo.Data;

namespace AlviNo.A1Client.MainProgram
{
    /// <summary>
    /// 货损货差图片管理：列出一条货损货差记录的图片，可上传（gif/jpeg/jpg/png，不大于 1MB）与删除。
    /// 图片文件经 UpLoadFile 存到服务端 Content/CargoDamageImage/ 下，记录的 pathBig 为其链接。
    /// </summary>
    public class UCCargoDamageImageList : UserControlBase
    {
        private readonly CargoDamage fCargoDamage;
        private readonly GridControl gc_List = new GridControl();
        private readonly GridView gv_List;
        /// <summary>
        /// Holds the rows currently bound to the grid. It is also read to compute the next
        /// ImageSort.
        /// </summary>
        private List<CargoDamageImage> fList = new List<CargoDamageImage>();

        public UCCargoDamageImageList(CargoDamage cargoDamage)
        {
            fCargoDamage = cargoDamage;
            Size = new System.Drawing.Size(720, 400);
            gv_List = SelectDialog.AddGrid(this, gc_List, "ImageSort:序号", "ImageName:图片", "UploadPersonName:上传人",
                "UploadTime:上传时间", "pathBig:链接");
            Buttons.Add(new FunctionButton { Caption = "上传", Authorization = false, Enabled = true });
            Buttons.Add(new FunctionButton { Caption = "删除", Authorization = false, Enabled = true });
            Buttons.Add(new FunctionButton { Caption = "刷新", Authorization = false, Enabled = true });
        }

        public override void ShownInitialize()
        {
            // The list is loaded when the control is shown, not in the constructor.
            RefreshList();
        }

        private void RefreshList()
        {
            DBWhereBase where = DBWhereSingle.Create(DFCargoDamageImage.CargoDamageID, fCargoDamage.ID);
            List<CargoDamageImage> list = null;
            Run("查询中...", () =>
            {
                list = AppService.Invoke<CargoDamageServiceClient, List<CargoDamageImage>>(AppService.CargoDamageService, p => p.CargoDamageImageFindBy(where));
            });
            if (!AppProgram.IsFinished) return;
            // A null result becomes an empty list, so both the grid and the ImageSort calculation
            // see zero rows.
            fList = (list ?? new List<CargoDamageImage>()).OrderBy(p => p.ImageSort).ToList();
            gc_List.DataSource = fList;
        }

        protected override void Call(string caption)
        {
            switch (caption)
            {
                case "上传":
                    Upload();
                    break;
                case "删除":
                    // An empty grid or no focused row yields null, which triggers a warning.
                    CargoDamageImage item = gv_List.GetFocusedRow() as CargoDamageImage;
                    if (item == null)
                    {
                        MessageBase.Current.Warn("请选择图片！");
                        return;
                    }
                    if (!MessageBase.Current.QuestionOKCancel("确定删除图片 " + item.ImageName + " 吗？")) return;
                    Run("删除中...", () => AppService.Invoke(AppService.CargoDamageService, p => p.CargoDamageImageDelete(item)));
                    // The list reloads only when the delete call finished.
                    if (AppProgram.IsFinished) RefreshList();
                    break;
                case "刷新":
                    RefreshList();
                    break;
            }
        }

        private void Upload()
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "图片|*.gif;*.jpeg;*.jpg;*.png" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // The extension is lowercased so that .PNG passes. It is checked again here
                // because the dialog's filter does not stop a typed file name.
                string extension = Path.GetExtension(dialog.FileName).ToLower();
                if (!new[] { ".gif", ".jpeg", ".jpg", ".png" }.Contains(extension))
                {
                    MessageBase.Current.Warn("仅能上传gif，jpeg，jpg，png格式的图片！");
                    return;
                }
                // The limit is 1,048,576 bytes; a file of exactly that size is accepted.
                if (new FileInfo(dialog.FileName).Length > 1024 * 1024)
                {
                    MessageBase.Current.Warn("上传的图片不能大于1MB");
                    return;
                }
                byte[] bytes = File.ReadAllBytes(dialog.FileName);
                // The stored name is the record ID, an underscore, the local time to the second
                // and the extension. Two uploads for the same record within the same second
                // therefore produce the same name.
                string name = fCargoDamage.ID + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + extension;
                CargoDamageImage image = new CargoDamageImage
                {
                    CargoDamageID = fCargoDamage.ID,
                    ImageName = Path.GetFileName(dialog.FileName),
                    ImageSort = fList.Count == 0 ? 1 : fList.Max(p => p.ImageSort) + 1,
                    pathBig = "http://" + AppService.CargoDamageService.Endpoint.ListenUri.Authority + "/Content/CargoDamageImage/" + name,
                };
                // The file is uploaded before the row is inserted. If the insert fails, the
                // uploaded file is left on the server without a row.
                Run("上传中...", () =>
                {
                    AppService.Invoke(AppService.CargoDamageService, p => p.UpLoadFile(bytes, name));
                    AppService.Invoke(AppService.CargoDamageService, p => p.CargoDamageImageInsert(image));
                });
                if (AppProgram.IsFinished) RefreshList();
            }
        }
    }
}
