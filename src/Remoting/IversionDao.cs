/*
 * Declares database version operations: checking for a version table, running script batches,
 * reading the version number, setting and reading lock status, and creating a database.
 */
namespace Brilator.KMS.Remoting
{   /// <summary>
    /// SQL脚本操作的接口层
    /// </summary>
    public interface IversionDao
    {
        long Admin_hasVersionTable(out bool hasVersion);
        long ExcuteSqlScript(string[] strSql);
        long GetDbVersion(out long dbVersion);
        long Update_LockStatus(int i);
        void Get_LockStatus();

        long CreateDataBase(string dbName, string mdfPath);
        
    }
}
