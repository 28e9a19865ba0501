/*
 * Static helpers for forms: comparing two data-field objects by their public property values,
 * showing or hiding controls by comparing a user's authority level with a required level, writing
 * a BMDataGridView to a CSV file the user picks, and blocking a second running instance with a
 * named mutex. The mutex is kept in a static field after it is first acquired, so later checks
 * from any thread of the process return true straight away.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using EllaRia.UI.Controls;
using System.IO;
using EllaRia.Data;

namespace EllaRia.Common
{
    public static class BMCommon
    {	
		public static bool IsFieldEqual(IBMDataField field, IBMDataField fieldOld)
        {
			// Two nulls count as equal; a null paired with a non-null counts as different.
			if (field == null || fieldOld == null)
			{
				return field == fieldOld;
			}

			// Properties come from the runtime type of field, so fieldOld must be the same type;
			// values are compared as strings, so a null and an empty string compare equal.
			Type objectType = field.GetType();
			System.Reflection.PropertyInfo[] propArray = objectType.GetProperties();

			foreach (System.Reflection.PropertyInfo prop in propArray)
			{
				if (Convert.ToString(prop.GetValue(field, null)) != Convert.ToString(prop.GetValue(fieldOld, null)))
				{
					return false;
				}
			}

			return true;
        }

		/// <summary>
		/// Example: userAuth 2 with ctrlAuth 3 hides authCtrl and shows outAuthCtrl; equal levels
		/// show authCtrl.
		/// </summary>
		public static void IsControlVisible(int userAuth, Control authCtrl, int ctrlAuth, Control outAuthCtrl = null)
		{
			if (userAuth >= ctrlAuth)
			{
				authCtrl.Visible = true;

				if (outAuthCtrl != null)
				{
					outAuthCtrl.Visible = false;
				}
			}
			else
			{
				authCtrl.Visible = false;

				if (outAuthCtrl != null)
				{
					outAuthCtrl.Visible = true;
				}
			}
		}

		public static void IsControlVisible(int userAuth, ToolStripItem authCtrl, int ctrlAuth)
		{
			if (userAuth >= ctrlAuth)
			{
				authCtrl.Visible = true;
			}
			else
			{
				authCtrl.Visible = false;
			}
		}

		/// <summary>
		/// Only the caption changes: below the required level it becomes outText, empty by default,
		/// and otherwise nothing is touched.
		/// </summary>
		public static void IsButtonEnabled(int userAuth, BMButton authCtrl, int ctrlAuth, string outText = "")
		{
			if (userAuth < ctrlAuth)
			{
				authCtrl.Text = outText;
			}
		}

		public static void OutPutCsv(BMDataGridView grid)
		{
			// CSV出力
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.InitialDirectory = @"C:\";
			//[ファイルの種類]ボックスに表示される選択肢を指定する
			sfd.Filter =
				"CSVファイル(*.csv)|*.csv";
			//ダイアログを表示する
			if (sfd.ShowDialog() == DialogResult.OK)
			{
				StreamWriter sw = new StreamWriter(sfd.FileName, false, System.Text.Encoding.Default);

				try
				{
					//カラムの作成
					for (int i = 0; i < grid.ColumnCount; i++)
					{
						// Header captions come from Col rather than from the grid columns, so Col
						// must hold an entry for every column.
						string text = grid.Col[i].Text;
						text = text.Replace(Environment.NewLine, " ");
						sw.Write("\"" + text + "\",");
					}
					sw.WriteLine("");
					for (int i = 0; i < grid.RowCount; i++)
					{
						//CSVファイルの作成
						for (int j = 0; j < grid.ColumnCount; j++)
						{
							string text = Convert.ToString(grid[j, i].Value);
							// Embedded quotes are doubled and line breaks become spaces, so each
							// value fits in one quoted CSV field.
							text = text.Replace(Environment.NewLine, " ").Replace("\"", "\"\"");
							sw.Write("\"" + text + "\",");
						}
						sw.WriteLine("");
					}
					BMMessage.Message("I/CSVファイルに書き込みました。");
				}
				catch (Exception)
				{
					throw;
				}
				finally
				{
					// Closing in finally releases the file even when a write throws.
					if (sw != null)
					{
						sw.Close();
					}
				}
			}
		}

        
        /// <summary>
        /// 二重起動判定
        /// </summary>
        /// <param name="mutexName">ミューテックス名</param>
        /// <returns>true:起動可</returns>
        public static bool DoubleMutexCheck(string mutexName)
        {
            // このプロセスで取得済みなら、どのスレッドの画面でも起動可（リマインダーの画面は別スレッド）
            if (ownMutex != null)
            {
                return true;
            }

            // WaitOne(0) tries to take ownership without waiting; false means another holder
            // already owns this name.
            Mutex mutex = new Mutex(false, mutexName);

            // 二重起動を調べます。
            if (!mutex.WaitOne(0, false))
            {
                BMMessage.Message("W/すでに起動しています。");

                // ミューテックスオブジェクトを解放します。
                mutex.Close();

                return false;
            }

            // The static reference keeps the mutex owned for as long as the process runs.
            ownMutex = mutex;
            return true;
        }

        /// <summary>
        /// 二重起動判定で取得したミューテックス
        /// </summary>
        private static Mutex ownMutex;
	}//class
}
