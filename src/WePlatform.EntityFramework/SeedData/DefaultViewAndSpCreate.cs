/*
 * Recreates the Sp_AppGuid stored procedure on the given context through raw SQL. Create runs View
 * and then SqlProcedure, and SqlProcedure calls CreateSp_AppGuid after CreateView_.
 */
using WePlatform.EF;

namespace WePlatform.SeedData
{
    public class DefaultViewAndSpCreate
    {
        private readonly WePlatformDbContext _context;

        public DefaultViewAndSpCreate(WePlatformDbContext context)
        {
            _context = context;
        }

        public void Create()
        {
            View();
            SqlProcedure();
        }

        private void View()
        {
        }

        private void SqlProcedure()
        {
            CreateView_();
            CreateSp_AppGuid();
        }

        private void CreateView_()
        {
        }

        private void CreateSp_AppGuid()
        {
            // The drop comes first because CREATE PROCEDURE fails when a procedure of that name
            // already exists, so the seed can run again and replace the body.
            _context.Sql("DROP PROCEDURE IF EXISTS [dbo].[Sp_AppGuid]");

            // The procedure reserves a block of ids for one IDType in Sys_AppGuids. It reads Step
            // and LastID through an updatable cursor, returns @nextId = LastID and @maxId = LastID
            // + Step, and writes @maxId back as the new LastID. For example, LastID 100 and Step
            // 10 give @nextId 100 and @maxId 110, and the next call starts from 110. It returns 0
            // on success, -1 if the cursor fails to open, -2 if no row exists for the IDType (both
            // outputs stay 0), and -3 if the update errs or does not touch exactly one row.
            var sql = "\r\nCREATE PROCEDURE [dbo].[Sp_AppGuid]\r\n" +
                      "        @idType        smallint,\r\n" +
                      "        @nextId        int    output,\r\n" +
                      "        @maxId        int    output\r\n" +
                      "    AS\r\n" +
                      "SET noCount on\r\n" +
                      "SET rowCount 0\r\n" +
                      "\r\n" +
                      "SELECT @nextId=0\r\n" +
                      "SELECT @maxId=0\r\n" +
                      "\r\n" +
                      "DECLARE cursorId CURSOR FOR \r\n" +
                      "    SELECT Step, LastID FROM Sys_AppGuids WHERE IDType=@idType \r\n" +
                      "    FOR UPDATE\r\n" +
                      "OPEN cursorId\r\n" +
                      "IF @@error != 0\r\n" +
                      "BEGIN\r\n" +
                      "    CLOSE cursorId\r\n" +
                      "    DEALLOCATE  cursorId\r\n" +
                      "    RETURN -1\r\n" +
                      "END\r\n" +
                      "\r\n" +
                      "DECLARE @step smallint\r\n" +
                      "DECLARE @lastId int\r\n" +
                      "FETCH cursorId INTO @step, @lastId\r\n" +
                      "IF @@fetch_status = 0\r\n" +
                      "BEGIN\r\n" +
                      "    SELECT @nextId=@lastId\r\n" +
                      "    SELECT @maxId=@nextId + @step\r\n" +
                      "    UPDATE Sys_AppGuids SET LastID=@maxId WHERE CURRENT OF cursorId\r\n" +
                      "    IF @@error != 0 OR @@rowCount != 1\r\n" +
                      "    BEGIN\r\n" +
                      "        CLOSE cursorId\r\n" +
                      "        DEALLOCATE cursorId\r\n" +
                      "        RETURN -3\r\n" +
                      "    END\r\n" +
                      "END    \r\n" +
                      "ELSE\r\n" +
                      "BEGIN\r\n" +
                      "    CLOSE cursorId\r\n" +
                      "    DEALLOCATE cursorId\r\n" +
                      "    RETURN -2\r\n" +
                      "END\r\n" +
                      "\r\n" +
                      "CLOSE cursorId\r\n" +
                      "DEALLOCATE cursorId\r\n" +
                      "RETURN 0\r\n" +
                      "\r\n" +
                      "\r\n" +
                      "\r\n" +
                      "            ";

            // The procedure is sent as its own command after the drop, because CREATE PROCEDURE
            // must be the first statement in its batch.
            _context.Sql(sql);
        }
    }
}
