/*
 * Reads and writes the display settings for periodontal conditions (PERCODIS, joined to PERCOND)
 * and periodontal summaries (PERSUDIS), with every query limited to one provider scope by the
 * clause that PrepareProvTypeProviderSubClause returns. Most methods open the connection only when
 * Ping does not report it open, and close it only if they opened it, so a caller can run several
 * of these on one open connection. Each write method runs its own transaction: it commits when the
 * statement's result counts as success, and it rolls back and rethrows on an exception. Deletion
 * only sets Deleted to 1, and the Order-shifting updaters close the gap that deletion leaves.
 * GetMaxPerSummDispAuditId and GetNextPerSuDisOrderId use the connection as given.
 */
using DataAccessLib.Enum;
using DataAccessLib.Interface;
using DataModel.DataTransferObject.Common;
using DataModel.DataTransferObject.EHR.Perio;
using DataModel.Enum.EHR.Perio;
using Library;
using System;
using System.Data;
using System.Linq;
using System.ServiceModel;
using TELLELIN.Common.DtoHelper.Common;
using TELLELIN.EHR.DatabaseInterface;

namespace TELLELIN.EHR.Repository
{
  public partial class PerioRepository
  {
    #region PerioSummary/PerioCondition Display

    /// <summary>
    /// Counts active PERCODIS rows in the DTO's section whose linked PERCOND has the given
    /// condition type, within the provider scope. A nonzero perCondDisId leaves that row out, so a
    /// row being edited does not count against itself; with 0, every match counts.
    /// </summary>
    public static int GetPerioCondDisplayCountForCondType(IDataAccess conn, PerioConditionDisplayDto perioCondDis, long perCondDisId, PerioConditionType condType)
    {
      int cnt = 0;
      // Records whether the connection was already open, so that finally closes it only if this
      // method opened it; a connection the caller opened stays open after the call.
      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();

      try
      {
        string sSql = @"SELECT COUNT(1) FROM PERCODIS P, PERCOND C WHERE P.""Section"" = :pSection AND P.""Deleted"" = 0 
            AND P.""PerCond"" = C.""PerCond"" AND C.""CondType"" = :pCondType ";
        sSql += PrepareProvTypeProviderSubClause(conn, perioCondDis.ProviderType, perioCondDis.Provider);

        conn.AddParamText("pSection", DbType.Int16, perioCondDis.Section);
        conn.AddParamText("pCondType", DbType.Int16, condType);

        // The SQL text and its parameter are added together and only for a nonzero id, which keeps
        // the placeholders and the bound parameters in step.
        if (perCondDisId != 0)
        {
          sSql += " AND P.\"PerCondDis\" <> :pPerCondDis ";
          conn.AddParamText("pPerCondDis", DbType.Int32, perCondDisId);
        }

        var ds = conn.RunQuery(sSql);

        // COUNT without GROUP BY yields one row, so these checks only guard against a null or
        // unexpected result; in that case cnt stays 0.
        if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
          cnt = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
      }
      finally
      {
        if (!bConnAlreadyOpen)
          conn.Close();
      }
      return cnt;
    }

    /// <summary>
    /// Works like the condition-type count but matches the condition's display type. When
    /// bNeedSubclause is true, the count is further limited to conditions whose CondType is one of
    /// 1 to 5 and whose Status is 0; these values are written into the SQL rather than bound.
    /// </summary>
    public static int GetPerioCondDisplayCountForDispType(IDataAccess conn, PerioConditionDisplayDto perioCondDis, long perCondDisId, PerioDisplayType dispType, bool bNeedSubclause)
    {
      int cnt = 0;
      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();

      try
      {
        string sSql = @"SELECT COUNT(1) FROM PERCODIS P, PERCOND C 
		      WHERE P.""Section"" = :pSection AND P.""Deleted"" = 0 AND P.""PerCond"" = C.""PerCond"" 
		      AND C.""DisplayType"" = :pDisplayType ";
        sSql += PrepareProvTypeProviderSubClause(conn, perioCondDis.ProviderType, perioCondDis.Provider);

        conn.AddParamText("pSection", DbType.Int16, perioCondDis.Section);
        conn.AddParamText("pDisplayType", DbType.Int16, dispType);

        if (perCondDisId != 0)
        {
          sSql += " AND P.\"PerCondDis\" <> :pPerCondDis ";
          conn.AddParamText("pPerCondDis", DbType.Int32, perCondDisId);
        }

        if (bNeedSubclause)
        {
          sSql += " AND C.\"CondType\" IN (1, 2, 3, 4, 5) AND C.\"Status\" = 0";
        }

        var ds = conn.RunQuery(sSql);

        if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
          cnt = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
      }
      finally
      {
        if (!bConnAlreadyOpen)
          conn.Close();
      }
      return cnt;
    }

    /// <summary>
    /// Counts active PERCODIS rows for the DTO's own condition id whose condition has the given
    /// chart type, taking sections 0 and 1 together; the DTO's Section is not used here. The
    /// exclusion by perCondDisId works as in the other count methods.
    /// </summary>
    public static int GetPerioCondDisplayCountForChartType(IDataAccess conn, PerioConditionDisplayDto perioCondDis, long perCondDisId, PerioChartType chartType)
    {
      int cnt = 0;
      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();

      try
      {
        string sSql = @"SELECT COUNT(1) FROM PERCODIS P, PERCOND C WHERE ((P.""Section"" = 0) OR (P.""Section"" = 1)) AND P.""Deleted"" = 0 
            AND P.""PerCond"" = C.""PerCond"" AND P.""PerCond""= :pPerCond AND C.""ChartType"" = :pChartType ";
        sSql += PrepareProvTypeProviderSubClause(conn, perioCondDis.ProviderType, perioCondDis.Provider);

        // The condition id is bound as a fixed-length ANSI string, the same way the insert and
        // update methods bind PerCond.
        conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCondDis.PerioConditionId);
        conn.AddParamText("pChartType", DbType.Int16, chartType);

        if (perCondDisId != 0)
        {
          sSql += " AND P.\"PerCondDis\" <> :pPerCondDis ";
          conn.AddParamText("pPerCondDis", DbType.Int32, perCondDisId);
        }

        var ds = conn.RunQuery(sSql);

        if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
          cnt = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
      }
      finally
      {
        if (!bConnAlreadyOpen)
          conn.Close();
      }
      return cnt;
    }

    /// <summary>
    /// Inserts one PERCODIS row with a key taken from PERCODIS_PERCONDDIS_SEQ. RunNonQuery is given
    /// the key column name, and a positive result is written back to perioCondDis.Id through the
    /// ref parameter; a result of 0 or less makes the method return false and roll back.
    /// </summary>
    public static bool InsertPerioCondDis(IDataAccess conn, ref PerioConditionDisplayDto perioCondDis)
    {
      var tran = true;

      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();
      // The transaction starts only after the open check, so it runs on the same connection
      // whether the caller opened it or this method did; finally decides between commit and
      // rollback from tran.
      conn.BeginTransaction();

      try
      {
        conn.AddParamText("pProdType", DbType.AnsiStringFixedLength, perioCondDis.ProviderType);
        conn.AddParamText("pProvider", DbType.AnsiStringFixedLength, perioCondDis.Provider);
        conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCondDis.PerioConditionId);
        conn.AddParamText("pSection", DbType.Int16, perioCondDis.Section);
        conn.AddParamText("pOrder", DbType.Int16, perioCondDis.Order);
        // ToArgb packs alpha, red, green and blue into one Int32; opaque red, for example, is
        // 0xFFFF0000 and is stored as -65536.
        conn.AddParamText("pColor", DbType.Int32, perioCondDis.Color.ToArgb());
        conn.AddParamText("pChart", DbType.Int16, perioCondDis.ChartData);
        conn.AddParamText("pDeleted", DbType.Int16, perioCondDis.Deleted);
        conn.AddParamText("pAudit", DbType.Int32, perioCondDis.Audit.Id);
        conn.AddParamText("pSiteRestricted", DbType.Int16, perioCondDis.SiteRestricted);

        //record insert
        var ret = conn.RunNonQuery(@"INSERT INTO PERCODIS (""PerCondDis"",""ProdType"",""Provider"",""PerCond"", 
            ""Section"",""Order"",""Color"",""Chart"",""Deleted"",""Audit"",""SiteRestricted"")
            VALUES (PERCODIS_PERCONDDIS_SEQ.NEXTVAL,:pProdType,:pProvider,:pPerCond, 
            :pSection,:pOrder,:pColor,:pChart,:pDeleted,:pAudit,:pSiteRestricted) ","PerCondDis");
        // Zero or a negative result counts as failure; it leaves Id unchanged and makes finally
        // roll back.
        if (ret <= 0)
        {
          tran = false;
        }
        else
        {
          perioCondDis.Id = ret;
        }
        // Returning inside try still runs finally, so the commit or rollback and any close happen
        // before the caller receives the value.
        return tran;
      }
      catch (Exception)
      {
        // Setting tran to false before the rethrow makes finally roll back instead of commit; the
        // bare throw passes the original exception to the caller unchanged.
        tran = false;
        throw;
      }
      finally
      {
        if (tran) conn.CommitTransaction();
        else conn.RollBackTransaction();
        if (!bConnAlreadyOpen)
          conn.Close();
      }
    }

    /// <summary>
    /// This Function Will Update Other Displays Display Settings.
    /// </summary>
    public static bool UpdateOtherPerioCondDisSettings(IDataAccess conn, PerioConditionDisplayDto perioCondDis, long auditId, short section)
    {
      // Copies the DTO's color, chart flag and site restriction, plus the given audit id, to every
      // active row for the same condition in the section passed in, not the DTO's Section, within
      // the provider scope. Only a negative result fails, so matching no rows still commits and
      // returns true.
      var tran = true;

      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();
      conn.BeginTransaction();

      try
      {
        conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCondDis.PerioConditionId);
        conn.AddParamText("pSection", DbType.Int16, section);
        conn.AddParamText("pColor", DbType.Int32, perioCondDis.Color.ToArgb());
        conn.AddParamText("pChart", DbType.Int16, perioCondDis.ChartData);
        conn.AddParamText("pAudit", DbType.Int32, auditId);
        conn.AddParamText("pSiteRestricted", DbType.Int16, perioCondDis.SiteRestricted);

        string sSql = @"UPDATE PERCODIS P SET P.""Color""=:pColor,
            P.""Chart""=:pChart,P.""Audit""=:pAudit,
            P.""SiteRestricted""=:pSiteRestricted
            WHERE P.""PerCond"" = :pPerCond AND P.""Section"" = :pSection 
            AND P.""Deleted"" = 0 ";
        sSql += PrepareProvTypeProviderSubClause(conn, perioCondDis.ProviderType, perioCondDis.Provider);

        var ret = conn.RunNonQuery(sSql);
        if (ret < 0)
        {
          tran = false;
        }
        return tran;
      }
      catch (Exception)
      {
        tran = false;
        throw;
      }
      finally
      {
        if (tran) conn.CommitTransaction();
        else conn.RollBackTransaction();
        if (!bConnAlreadyOpen)
          conn.Close();
      }
    }

    /// <summary>
    /// Moves every active row in the DTO's section and provider scope whose Order is above the
    /// DTO's Order down by one. For example, with orders 1, 2, 3 and 4, after the row at 2 is
    /// deleted, rows 3 and 4 become 2 and 3. Only a negative result fails, so having nothing above
    /// that Order is accepted.
    /// </summary>
    public static bool UpdateOtherPerioCondDisOrders(IDataAccess conn, PerioConditionDisplayDto perioCondDis, long auditId)
    {
      var tran = true;

      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();
      conn.BeginTransaction();

      try
      {
        conn.AddParamText("pSection", DbType.Int16, perioCondDis.Section);
        conn.AddParamText("pOrder", DbType.Int16, perioCondDis.Order);
        conn.AddParamText("pAudit", DbType.Int32, auditId);

        string sSql = @"UPDATE PERCODIS P SET P.""Order""=P.""Order""-1,
            P.""Audit""=:pAudit WHERE P.""Section"" = :pSection 
            AND P.""Deleted"" = 0 AND P.""Order"" > :pOrder ";
        sSql += PrepareProvTypeProviderSubClause(conn, perioCondDis.ProviderType, perioCondDis.Provider);

        var ret = conn.RunNonQuery(sSql);
        if (ret < 0)
        {
          tran = false;
        }
        return tran;
      }
      catch (Exception)
      {
        tran = false;
        throw;
      }
      finally
      {
        if (tran) conn.CommitTransaction();
        else conn.RollBackTransaction();
        if (!bConnAlreadyOpen)
          conn.Close();
      }
    }

    /// <summary>
    /// Overwrites every column of the row keyed by perioCondDis.Id with the DTO's values, including
    /// Section, Order and Deleted. Unlike the bulk updaters, zero affected rows counts as failure,
    /// so an Id that matches no row rolls back and returns false.
    /// </summary>
    public static bool UpdatePerioCondDis(IDataAccess conn, ref PerioConditionDisplayDto perioCondDis)
    {
      var tran = true;

      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();
      conn.BeginTransaction();

      try
      {
        conn.AddParamText("pPerConDis", DbType.Int32, perioCondDis.Id);
        conn.AddParamText("pProdType", DbType.AnsiStringFixedLength, perioCondDis.ProviderType);
        conn.AddParamText("pProvider", DbType.AnsiStringFixedLength, perioCondDis.Provider);
        conn.AddParamText("pPerCond", DbType.AnsiStringFixedLength, perioCondDis.PerioConditionId);
        conn.AddParamText("pSection", DbType.Int16, perioCondDis.Section);
        conn.AddParamText("pOrder", DbType.Int16, perioCondDis.Order);
        conn.AddParamText("pColor", DbType.Int32, perioCondDis.Color.ToArgb());
        conn.AddParamText("pChart", DbType.Int16, perioCondDis.ChartData);
        conn.AddParamText("pDeleted", DbType.Int16, perioCondDis.Deleted);
        conn.AddParamText("pAudit", DbType.Int32, perioCondDis.Audit.Id);
        conn.AddParamText("pSiteRestricted", DbType.Int16, perioCondDis.SiteRestricted);

        //record Update
        var ret = conn.RunNonQuery(@"UPDATE PERCODIS SET ""ProdType""=:pProdType,
            ""Provider""=:pProvider,""PerCond""=:pPerCond, 
            ""Section""=:pSection,""Order""=:pOrder,""Color""=:pColor,
            ""Chart""=:pChart,""Deleted""=:pDeleted,""Audit""=:pAudit,
            ""SiteRestricted""=:pSiteRestricted
            WHERE ""PerCondDis"" = :pPerConDis ");
        if (ret <= 0)
        {
          tran = false;
        }
        return tran;
      }
      catch (Exception)
      {
        tran = false;
        throw;
      }
      finally
      {
        if (tran) conn.CommitTransaction();
        else conn.RollBackTransaction();
        if (!bConnAlreadyOpen)
          conn.Close();
      }
    }

    /// <summary>
    /// Soft-deletes by setting Deleted to 1 and stamping the audit id. The row stays in PERCODIS
    /// but drops out of the count queries and bulk updates, which filter on Deleted = 0. The Order
    /// values of the other rows are left as they are here; UpdateOtherPerioCondDisOrders is the
    /// method that shifts them.
    /// </summary>
    public static bool DeletePerioCondDis(IDataAccess conn, ref PerioConditionDisplayDto perioCondDis)
    {
      var tran = true;

      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();
      conn.BeginTransaction();

      try
      {
        conn.AddParamText("pPerConDis", DbType.Int32, perioCondDis.Id);
        conn.AddParamText("pAudit", DbType.Int32, perioCondDis.Audit.Id);

        var ret = conn.RunNonQuery(@"UPDATE PERCODIS SET ""Deleted""= 1,""Audit""=:pAudit
            WHERE ""PerCondDis"" = :pPerConDis ");
        if (ret <= 0)
        {
          tran = false;
        }
        return tran;
      }
      catch (Exception)
      {
        tran = false;
        throw;
      }
      finally
      {
        if (tran) conn.CommitTransaction();
        else conn.RollBackTransaction();
        if (!bConnAlreadyOpen)
          conn.Close();
      }
    }
    #endregion PerioSummary/PerioCondition Display

    /// <summary>
    /// Reads summary display rows using the base SELECT from PerioSql.GetPerioSummaryDispRec,
    /// limited to the provider scope and sorted by Order. That SELECT must alias PERSUDIS as P for
    /// the ORDER BY, and it must return every column read below, because the DataRow indexer throws
    /// on a missing name.
    /// </summary>
    public static System.Collections.Generic.List<PerioSummaryDisplayDto> GetPerCondSummaryRecList(IDataAccess conn, PerioOptionsDto perioOpts)
    {
      var lstRet = new System.Collections.Generic.List<PerioSummaryDisplayDto>();

      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();

      try
      {
        string sSql = PerioSql.GetPerioSummaryDispRec();
        sSql += PrepareProvTypeProviderSubClause(conn, perioOpts.ProviderType, perioOpts.Provider);
        sSql += @" ORDER BY P.""Order"" ";

        var ds = conn.RunQuery(sSql);

        // With anything other than exactly one result table, the list stays empty; zero rows also
        // gives an empty list, never null.
        if (ds != null && ds.Tables.Count == 1)
          lstRet.AddRange(from DataRow dr in ds.Tables[0].Rows
                          select new PerioSummaryDisplayDto()
                          {
                            // Order goes through ToInt and is then narrowed to short, to match the
                            // Int16 binding used when it is written.
                            Id = TELLELINConvert.ToInt(dr["PerSummDis"]),
                            ProviderType = TELLELINConvert.ToString(dr["ProdType"]),
                            Provider = TELLELINConvert.ToString(dr["Provider"]),
                            PerioSummaryId = TELLELINConvert.ToString(dr["PerSumm"]),
                            Order = (short)TELLELINConvert.ToInt(dr["Order"]),
                            Deleted = TELLELINConvert.ToBoolean(dr["Deleted"]),
                            Audit = AuditHisDtoHelper.GetAuditHisDto(dr, "Audit"),
                          });
      }
      finally
      {
        if (!bConnAlreadyOpen)
          conn.Close();
      }
      return lstRet;
    }

    /// <summary>
    /// Builds the same kind of list from PerioSql.GetDelPerioSummaryDispRec, with pAudit set to the
    /// largest positive audit id found in PERSUDIS for the provider scope.
    /// </summary>
    public static System.Collections.Generic.List<PerioSummaryDisplayDto> GetDelPerCondSummaryRecList(IDataAccess conn, PerioOptionsDto perioOpts)
    {
      var lstRet = new System.Collections.Generic.List<PerioSummaryDisplayDto>();

      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();

      try
      {
        // The maximum audit id is read on this same connection after the open check above, because
        // GetMaxPerSummDispAuditId does not open a connection itself; its value then becomes
        // pAudit for the main query.
        long lMaxAuditId = GetMaxPerSummDispAuditId(conn, perioOpts);

        string sSql = PerioSql.GetDelPerioSummaryDispRec();
        conn.AddParamText("pAudit", DbType.Int32, lMaxAuditId);
        sSql += PrepareProvTypeProviderSubClause(conn, perioOpts.ProviderType, perioOpts.Provider);

        sSql += @" ORDER BY P.""Order"" ";

        var ds = conn.RunQuery(sSql);

        if (ds != null && ds.Tables.Count == 1)
          lstRet.AddRange(from DataRow dr in ds.Tables[0].Rows
                          select new PerioSummaryDisplayDto()
                          {
                            Id = TELLELINConvert.ToInt(dr["PerSummDis"]),
                            ProviderType = TELLELINConvert.ToString(dr["ProdType"]),
                            Provider = TELLELINConvert.ToString(dr["Provider"]),
                            PerioSummaryId = TELLELINConvert.ToString(dr["PerSumm"]),
                            Order = (short)TELLELINConvert.ToInt(dr["Order"]),
                            Deleted = TELLELINConvert.ToBoolean(dr["Deleted"]),
                            Audit = AuditHisDtoHelper.GetAuditHisDto(dr, "Audit"),
                          });
      }
      finally
      {
        if (!bConnAlreadyOpen)
          conn.Close();
      }
      return lstRet;
    }

    /// <summary>
    /// Returns the highest positive Audit value in PERSUDIS within the provider scope, or 0 when
    /// the result is not a single row. It does not open, close or begin a transaction on the
    /// connection; its caller in this class opens the connection before calling it.
    /// </summary>
    public static long GetMaxPerSummDispAuditId(IDataAccess conn, PerioOptionsDto perioOpts)
    {
      long lRet = 0; 

      string sSql = @"SELECT MAX(P.""Audit"") FROM PERSUDIS P WHERE P.""Audit"" > 0 ";
      sSql += PrepareProvTypeProviderSubClause(conn, perioOpts.ProviderType, perioOpts.Provider);

      var ds = conn.RunQuery(sSql);

      if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
        lRet = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);

      return lRet;
    }

    /// <summary>
    /// Returns one more than the highest active Order in PERSUDIS for the provider scope; for
    /// example, a maximum of 4 gives 5. Like GetMaxPerSummDispAuditId, it neither opens nor closes
    /// the connection. When the result is not a single row, it returns 0 without adding one.
    /// </summary>
    public static short GetNextPerSuDisOrderId(IDataAccess conn, PerioSummaryDisplayDto perioSummDis)
    {
      short id = 0;
      string sSql = @"SELECT MAX(P.""Order"") FROM PERSUDIS P WHERE P.""Deleted"" = 0 ";
      sSql += PrepareProvTypeProviderSubClause(conn, perioSummDis.ProviderType, perioSummDis.Provider);

      var ds = conn.RunQuery(sSql);

      if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
      {
        id = (short)TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
        id++;
      }
      return id;
    }

    /// <summary>
    /// Returns true when at least one PERSUMM row has the given key; the key is bound as a
    /// fixed-length ANSI string, as PerSumm is everywhere else in this class.
    /// </summary>
    public static bool IsPerioSummaryValid(IDataAccess conn, string PerSumm)
    {
      int cnt = 0;
      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();

      try
      {
        conn.AddParamText("pPerSumm", DbType.AnsiStringFixedLength, PerSumm);

        string sSql = @"SELECT Count(1) FROM PERSUMM WHERE ""PerSumm"" = :pPerSumm";

        var ds = conn.RunQuery(sSql);

        if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
          cnt = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
      }
      finally
      {
        if (!bConnAlreadyOpen)
          conn.Close();
      }
      return cnt > 0;
    }

    #region Perio Summary Display
    /// <summary>
    /// Counts active PERSUDIS rows for the DTO's summary id within the provider scope, leaving out
    /// the row whose key equals perSummDisId. Unlike the condition counts, the exclusion is always
    /// part of the query, so passing 0 leaves out only a row keyed 0.
    /// </summary>
    public static int GetPerioSummDisplayCountForSumm(IDataAccess conn, PerioSummaryDisplayDto perioSummDis, long perSummDisId)
    {
      int cnt = 0;
      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();

      try
      {
        string sSql = @"SELECT COUNT(1) FROM PERSUDIS P WHERE p.""PerSumm"" = :pPerSumm AND P.""Deleted"" = 0 
            AND P.""PerSummDis"" <> :pPerSummDis ";
        sSql += PrepareProvTypeProviderSubClause(conn, perioSummDis.ProviderType, perioSummDis.Provider);

        conn.AddParamText("pPerSumm", DbType.AnsiStringFixedLength, perioSummDis.PerioSummaryId);
        // Both parameters are bound after the SQL string is built; only RunQuery uses them, so
        // this order is enough.
        conn.AddParamText("pPerSummDis", DbType.Int32, perSummDisId);

        var ds = conn.RunQuery(sSql);

        if (ds != null && ds.Tables.Count == 1 && ds.Tables[0].Rows.Count == 1)
          cnt = TELLELINConvert.ToInt(ds.Tables[0].Rows[0][0]);
      }
      finally
      {
        if (!bConnAlreadyOpen)
          conn.Close();
      }
      return cnt;
    }

    /// <summary>
    /// Inserts one PERSUDIS row with a key from PERSUDIS_PERSUMMDIS_SEQ and, on a positive result,
    /// writes that key back to perioSummDis.Id through the ref parameter. A result of 0 or less
    /// rolls back and returns false. Summary rows have no section, color or chart data.
    /// </summary>
    public static bool InsertPerioSummDis(IDataAccess conn, ref PerioSummaryDisplayDto perioSummDis)
    {
      var tran = true;

      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();
      conn.BeginTransaction();

      try
      {
        conn.AddParamText("pProdType", DbType.AnsiStringFixedLength, perioSummDis.ProviderType);
        conn.AddParamText("pProvider", DbType.AnsiStringFixedLength, perioSummDis.Provider);
        conn.AddParamText("pPerSumm", DbType.AnsiStringFixedLength, perioSummDis.PerioSummaryId);
        conn.AddParamText("pOrder", DbType.Int16, perioSummDis.Order);
        conn.AddParamText("pDeleted", DbType.Int16, perioSummDis.Deleted);
        conn.AddParamText("pAudit", DbType.Int32, perioSummDis.Audit.Id);

        //record insert
        var ret = conn.RunNonQuery(@"INSERT INTO PERSUDIS (""PerSummDis"",""ProdType"",""Provider"",""PerSumm"", 
            ""Order"",""Deleted"",""Audit"")
            VALUES (PERSUDIS_PERSUMMDIS_SEQ.NEXTVAL,:pProdType,:pProvider,:pPerSumm, 
            :pOrder,:pDeleted,:pAudit) ","PerSummDis");
        if (ret <= 0)
        {
          tran = false;
        }
        else
        {
          perioSummDis.Id = ret;
        }
        return tran;
      }
      catch (Exception)
      {
        tran = false;
        throw;
      }
      finally
      {
        if (tran) conn.CommitTransaction();
        else conn.RollBackTransaction();
        if (!bConnAlreadyOpen)
          conn.Close();
      }
    }

    /// <summary>
    /// Moves every active PERSUDIS row in the provider scope whose Order is above the DTO's Order
    /// down by one. PERSUDIS has no section, so the provider's whole list is renumbered: for
    /// example, orders 1 to 5 with the entry at 3 deleted become 1 to 4.
    /// </summary>
    public static bool UpdateOtherPerioSummDisOrders(IDataAccess conn, PerioSummaryDisplayDto perioSummDis, long auditId)
    {
      var tran = true;

      var bConnAlreadyOpen = conn.Ping() == PingState.Open;
      if (!bConnAlreadyOpen)
        conn.Open();
      conn.BeginTransaction();

      try
      {
        conn.AddParamText("pOrder", DbType.Int16, perioSummDis.Order);
        conn.AddParamText("pAudit", DbType.Int32, auditId);

        // A negative result signals failure. Zero rows shifted is valid, as in the condition
        // version, because deleting the last summary entry leaves nothing after it to shift.
        string sSql = @"UPDATE PERSUDIS P SET P.""Order""=P.""Order""-1,
            P.""Audit""=:pAudit WHERE P.""Deleted"" = 0 AND P.""Order"" > :pOrder ";
        // The provider-scope clause is the only filter besides Deleted and Order, so it decides
        // which rows are shifted.
        sSql += PrepareProvTypeProviderSubClause(conn, perioSummDis.ProviderType, perioSummDis.Provider);

        var ret = conn.RunNonQuery(sSql);
        if (ret < 0)
        {
          tran = false;
        }
        return tran;
      }
      catch (Exception)
      {
        tran = false;
        throw;
      }
      finally
      {
        // Commits the shift, or rolls it back when tran is false; the connection is closed
        // afterwards only if this method opened it.
        if (tran) conn.CommitTransaction();
        else conn.RollBackTransaction();
        if (!bConnAlreadyOpen)
          conn.Close();
      }
    }

    #endregion
  }
}
