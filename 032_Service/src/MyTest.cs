using System;
using System.Collections.Generic;

namespace Service
{
    public class MyTest
    {
        public void Test1()
        {
            SQLCondGT sqlCon1 = new SQLCondGT( "BossInfo.ID", 0 ); //查询ID大于0的
            SQLCondLT sqlCon2 = new SQLCondLT( "ID", "8" ); //查询ID小于8的
            SQLCondNE sqlCon3 = new SQLCondNE( "Name", "武三思" ); //查询名字不为“武三思”的

            SQLCondAND sqlCon4 = new SQLCondAND( sqlCon1, sqlCon2, sqlCon3 );//查询ID大于0且ID小于8且名字不为“武三思”的
            SQLCondEQ sqlCon5 = new SQLCondEQ( "ID", 10 );//查询ID等于10的
            SQLCondOR sqlCon6 = new SQLCondOR( sqlCon4, sqlCon5 );//查询((ID大于0且ID小于8且名字不为“武三思”)或(ID等于10))的

            SQLCondOR sqlCon7 = new SQLCondOR( );//查询((ID大于0)或(ID小于8))的
            sqlCon7.Add( new SQLCondGT( "BossInfo.ID", 0 ) );
            sqlCon7.Add( new SQLCondLT( "ID", "8" ) );

            // The extension is appended after the OR condition, separated by a space, giving
            // "(...) OR (...) limit 10 offset 10".
            SQLCombindCond sqlCon9 = new SQLCombindCond(sqlCon6,new SQLExtension("limit 10 offset 10"));//查询((ID大于0且ID小于8且名字不为“武三思”)或(ID等于10)) limit 10 offset 10
            string query = sqlCon9.ToString();//查询字符串

            List<string> sqlOrName=new List<string>();
            IList<object> sqlOrValue=new List<object>(sqlOrName);//查询结果（如果查到，每一条记录为一个IList<object>）
        }

        public void Test2()
        {
            //假设业务表定义如下
            //BossInfo
            // ID long
            // UID long
            // Name String

            //PayInfo
            //ID long
            //RoleID long
            //Date DataTime 

            //查询ID大于0且ID小于8且名字不为“武三思”或ID等于10
            //实际SQL语句：(BossInfo.ID>0 and ID<8 and Name<>'武三思') or ID=10
            SQLCondition sql = (SH)"BossInfo.ID" > (SH)0 & (SH)"ID" < (SH)8 & (SH)"Name" != (SH)"武三思" | (SH)"ID" == (SH)10;
            String query = sql.ToString();//查询字符串
        }
    }
}
