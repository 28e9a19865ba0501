using System.Data;

namespace EllaRia.Data
{
    /// <summary>
    /// Audit values are all held as strings.
    /// </summary>
    public interface IBMDataUpdateInformation
    {
        string insert_user { get; set; }
        string insert_time { get; set; }
        string update_user { get; set; }
        string update_time { get; set; }
    }

    /// <summary>
    /// データ定義クラス（DataField）の目印
    /// </summary>
    public interface IBMDataField
    {
    }

    /// <summary>
    /// Contract for a data object: check existence, read one item by id, list, save and delete by
    /// id.
    /// </summary>
    public interface IBMDataObject
    {
        /// <summary>
        /// 該当データがあるか
        /// </summary>
        bool Exist();

        /// <summary>
        /// IDからデータを取得する
        /// </summary>
        /// <param name="item_id">データ識別ID</param>
        void GetItem(string item_id);

        /// <summary>
        /// 検索をかけた文字列からリストを取得する
        /// </summary>
        /// <param name="search_str"></param>
        /// <returns></returns>
        DataTable GetList(params string[] search_str);

        /// <summary>
        /// 保存
        /// </summary>
        void Save();

        /// <summary>
        /// IDからデータを削除する
        /// </summary>
        /// <param name="del_id">削除ID</param>
        void Delete(string del_id);
    }


    /// <summary>
    /// The numeric values follow declaration order, from Select as 0 to Delete as 3.
    /// </summary>
    public enum execute_type
    {
        Select,
        Insert,
        Update,
        Delete
    }
}
