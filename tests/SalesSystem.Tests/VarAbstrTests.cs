/*
 * Tests two VarAbstr database helpers. One checks that a batch in which a later statement fails
 * leaves no earlier insert behind. The other checks that sequence numbers are numbered within the
 * current month.
 */
using System;
using Xunit;

namespace SalesSystem.Tests
{
    public class VarAbstrTests
    {
        public VarAbstrTests()
        {
            TestDb.Login();
        }

        [Fact]
        public void DoSqlString_AFailingStatementLeavesNothingWritten()
        {
            Assert.ThrowsAny<Exception>(() => VarAbstr.DoSqlString(
                "insert into T_custExisting(Cust_Code,Cust_Name,System_State) values ('TROLL','回滚','Y');insert into No_Such_Table values (1)"));
            Assert.Null(TestDb.Scalar("select Cust_Code from T_custExisting where Cust_Code='TROLL'"));
        }

        [Fact]
        public void GetSeqNoByYYMM_NumbersFollowWithinTheMonthAndStartAgainInANewOne()
        {
            string yymm = DateTime.Now.ToString("yyMM");
            VarAbstr.DoSqlString("delete from TB_SysSeqNo where SEQ_Type='TQ'");
            // The stored period '0001' never matches the current yyMM, so numbering starts again
            // at 0001 instead of continuing from 7 to 0008. The next call then gives 0002.
            VarAbstr.DoSqlString("insert into TB_SysSeqNo(SEQ_Type,SEQ_YYMM,SEQ_No) values ('TQ','0001',7)");
            Assert.Equal("TQ" + yymm + "0001", VarAbstr.GetSeqNoByYYMM("TQ"));
            Assert.Equal("TQ" + yymm + "0002", VarAbstr.GetSeqNoByYYMM("TQ"));
        }
    }
}
