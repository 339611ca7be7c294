using System.Collections.Generic;
using System.ServiceModel;

namespace AlviNo.A1Client.Forms.Schema
{
  /// <summary>
  /// 功能权限管理类。
  /// </summary>
  public class FunctionAuthorization
  {
    /// <summary>
    /// 授权管理列表。
    /// </summary>
    private static List<string> items = new List<string>();

    /// <summary>
    /// 添加一个权限。
    /// </summary>
    /// <param name="item">权限代码。</param>
    public static void Add(string item)
    {
      // Duplicates are kept; Verify still answers true once, and a single Clear removes every
      // copy.
      items.Add(item);
    }

    /// <summary>
    /// 清空权限集合。
    /// </summary>
    public static void Clear()
    {
      items.Clear();
    }

    /// <summary>
    /// 验证某个权限是否存在。
    /// </summary>
    /// <param name="item">权限代码。</param>
    /// <returns>true 为存在，false不存在。</returns>
    public static bool Verify(string item)
    {
      // Exact, case-sensitive match by string equality; a null item matches only a null entry
      // added earlier.
      return items.Exists(p => p == item);
    }
  }
}
