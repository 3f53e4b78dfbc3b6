/*
 * Reads and writes message rows in the local SQLite store: outgoing messages in OUT_MESSAGE,
 * incoming messages in IN_MESSAGE, and message-type codes from SFACodeDESC. Those codes are
 * limited to the current user's CounterID and SalesOrgID, with '*' in a code row matching any
 * value. Read queries are built with string.Format, and user values go through SqlText first,
 * while writes bind their values as SQLiteCommand parameters. Every public method catches and
 * rethrows, so errors reach the caller unchanged.
 */
using System;

using System.Collections.ObjectModel;
using taldaLor.SFA.Shared.Model;
using taldaLor.SFA.Shared.Utility;
using taldaLor.SFA.Shared.SQLite;
using taldaLor.SFA.Shared.Platform;

namespace taldaLor.SFA.Shared.DAL
{
	public class DAL_MESSAGES
	{
		/// <summary>
		/// Doubles each single quote so the text can sit inside a '...' SQL literal; for example,
		/// O'Neil becomes O''Neil and the quote cannot end the literal early.
		/// </summary>
		private static string SqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
		}

		public static ObservableCollection<OUTMESSAGEVIEW> SelectOutMessages()
		{
			try 
            {
                ObservableCollection<OUTMESSAGEVIEW> collection = new ObservableCollection<OUTMESSAGEVIEW>();
                // The code filters sit in the ON clause, so a message with no matching code row is
                // still returned with a null MESSAGE_TYPE_DESC. The date test compares today as
                // yyyy-MM-dd text with the day part of start_time and stop_time, inclusive at both
                // ends, so a message that starts and stops on the same day shows only on that day.
                string sql = @"SELECT ID AS ID,NAME AS NAME,CONTENT AS CONTENT,MESSAGE_TYPE AS MESSAGE_TYPE,START_TIME AS START_TIME,STOP_TIME AS STOP_TIME,READED AS READED,B.CodeDesc AS MESSAGE_TYPE_DESC FROM OUT_MESSAGE A
                                     LEFT JOIN SFACodeDESC B ON A.MESSAGE_TYPE=B.CodeValue and B.CodeCategory ='{0}'
			                         and (B.CountryId = '{1}' or B.CountryId='*') 
                                     and (B.SalesOrg = '{2}' or B.SalesOrg='*') 
                                     and B.DELETEFLAG = '{3}'
                                     where '{4}'>= strftime('%Y-%m-%d',start_time) 
                                     and '{5}'<= strftime('%Y-%m-%d',stop_time)";
                // The boolean false fills the DELETEFLAG placeholder, and string.Format writes it
                // as False, so only rows whose DELETEFLAG text is 'False' match.
                sql = string.Format(sql, "Message_Type", SqlText(App.User.CounterID), SqlText(App.User.SalesOrgID), false, DateTime.Now.ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd"));
                collection = SQLiteAdapter.Instance.Query<OUTMESSAGEVIEW>(sql, null, true);
                return collection;
			}
            catch (Exception)
            {
                
                throw;
            }
		}

        public static ObservableCollection<OUTMESSAGEVIEW> SelectUnReadMessages()
        {
            try
            {
                ObservableCollection<OUTMESSAGEVIEW> collection = new ObservableCollection<OUTMESSAGEVIEW>();
                // Uses the same inclusive date window as SelectOutMessages but does no code join,
                // so MESSAGE_TYPE_DESC is left unset; READED is compared as the text '0'.
                string sql = @"SELECT ID AS ID,NAME AS NAME,CONTENT AS CONTENT,MESSAGE_TYPE AS MESSAGE_TYPE,START_TIME AS START_TIME,STOP_TIME AS STOP_TIME,READED AS READED FROM OUT_MESSAGE WHERE READED='0'
                                     AND '{0}'>= strftime('%Y-%m-%d',start_time)  and '{1}'<= strftime('%Y-%m-%d',stop_time)";
                sql = string.Format(sql, DateTime.Now.ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd"));
                collection = SQLiteAdapter.Instance.Query<OUTMESSAGEVIEW>(sql, null, true);
                return collection;
            }
            catch (Exception)
            {

                throw;
            }
        }

		public static ObservableCollection<INMESSAGEVIEW> SelectInMessages()
		{
            try
            {
                ObservableCollection<INMESSAGEVIEW> collection = new ObservableCollection<INMESSAGEVIEW>();

                // The B conditions are in WHERE rather than ON, so an incoming message with no
                // matching active code row is left out of the result.
                string sql = @"SELECT USER_ID AS USER_ID,MESSAGE_TYPE AS MESSAGE_TYPE,CONTENT AS CONTENT,CREATION_DATE AS CREATION_DATE,UUID AS UUID,DIRTY AS DIRTY,B.CodeDesc AS MESSAGE_TYPE_DESC FROM IN_MESSAGE A
                                     LEFT JOIN SFACodeDESC B ON A.MESSAGE_TYPE=B.CodeValue WHERE B.CodeCategory ='{0}'
			                         and (B.CountryId = '{1}' or B.CountryId='*') 
                                     and (B.SalesOrg = '{2}' or B.SalesOrg='*') 
                                     and B.DELETEFLAG = '{3}'";
                sql = string.Format(sql, "Message_Type", SqlText(App.User.CounterID), SqlText(App.User.SalesOrgID), false);
                collection = SQLiteAdapter.Instance.Query<INMESSAGEVIEW>(sql, null, true);
                return collection;
            }
            catch (Exception)
            {

                throw;
            }
		}
		public void NewMessage(INMESSAGEVIEW inmessageview)
		{
			try
			{
                // Removing any existing row with this UUID before the insert makes the call
                // replace a message instead of adding a second row with the same UUID.
                string deleteSql = @"DELETE FROM IN_MESSAGE WHERE UUID=@UUID";
                SQLiteCommand deleteCommand = new SQLiteCommand(SQLiteAdapter.Instance);
                deleteCommand.CommandText = deleteSql;
                deleteCommand.Bind("@UUID", inmessageview.UUID);
                deleteCommand.ExecuteNonQuery();

                string sql = @"INSERT INTO IN_MESSAGE  
                                                (USER_ID,MESSAGE_TYPE,CONTENT,CREATION_DATE,UUID,DIRTY) 
                                                VALUES 
                                                (@USER_ID,@MESSAGE_TYPE,@CONTENT,@CREATION_DATE,@UUID,@DIRTY)";
                SQLiteCommand command = new SQLiteCommand(SQLiteAdapter.Instance);
                command.CommandText = sql;
                command.Bind("@USER_ID", inmessageview.USER_ID);
                command.Bind("@MESSAGE_TYPE", inmessageview.MESSAGE_TYPE);
                command.Bind("@CONTENT", inmessageview.CONTENT);
                command.Bind("@CREATION_DATE", inmessageview.CREATION_DATE);
                command.Bind("@UUID", inmessageview.UUID);
                command.Bind("@DIRTY", inmessageview.DIRTY);
                command.ExecuteNonQuery();

			}
			catch (Exception)
			{

				throw;
			}
		}
		
		/// <summary>
		/// DeleteOut delete
		/// </summary>
		/// <param name="strUUID"></param>
		
		public void DeleteOutboxByUUID(string strUUID)
		{
			try
			{
				// This is the same delete NewMessage runs before its insert, so it removes the
				// IN_MESSAGE row whose UUID matches.
				string sql = @"DELETE FROM IN_MESSAGE WHERE UUID=@UUID";

                SQLiteCommand command = new SQLiteCommand(SQLiteAdapter.Instance);
                command.CommandText = sql;
                command.Bind("@UUID", strUUID);
				command.ExecuteNonQuery();
			}
			catch (Exception)
			{

				throw;
			}
		}
		public void UpdateOutMessageStatus(string strREADED, string strID)
		{
			try
			{
				// SelectUnReadMessages returns only rows whose READED is '0', so writing any other
				// value here drops the message from that list.
				string sql = @"UPDATE OUT_MESSAGE SET READED=@READED WHERE ID=@ID";

                SQLiteCommand command = new SQLiteCommand(SQLiteAdapter.Instance);
                command.CommandText = sql;
                command.Bind("@READED", strREADED);
				command.Bind("@ID", strID);
				command.ExecuteNonQuery();
			}
			catch (Exception)
			{

				throw;
			}
		}
        public ObservableCollection<PRODUCTCONFIGVIEW> SelectMessageType()
        {
            try
            {
                ObservableCollection<PRODUCTCONFIGVIEW> collection = new ObservableCollection<PRODUCTCONFIGVIEW>();
                string sql = @"SELECT CodeValue AS CodeValue, CodeDesc AS CodeDesc FROM SFACodeDESC 
                             where CodeCategory ='{0}'
			                 and (CountryId = '{1}' or CountryId='*') and (SalesOrg = '{2}' or SalesOrg='*') and DELETEFLAG = '{3}'";
                sql = string.Format(sql, "Message_Type", SqlText(App.User.CounterID), SqlText(App.User.SalesOrgID), false);
                collection = SQLiteAdapter.Instance.Query<PRODUCTCONFIGVIEW>(sql, null, true);
                foreach (PRODUCTCONFIGVIEW model in collection)
                {
                    // A blank or whitespace-only code becomes the placeholder value -1, and its
                    // description is taken from the platform resource string for that key, so the
                    // list keeps a usable entry in that slot.
                    if (string.IsNullOrEmpty(model.CodeValue) || string.IsNullOrEmpty(model.CodeValue.Trim()))
                    {
                        model.CodeValue = Convert.ToString("-1");
                        model.CodeDesc = Convert.ToString(SFAPlatform.Instance.PlatformResource.GetString("PG001054"));
                    }
                }
                return collection;
            }
            catch (Exception)
            {

                throw;
            }
        }
	}
}
