/*
 * Reads the flag string from the version reply and routes the unzip machine. Tokens in mServerFile
 * set flags on UnzipControl: "1" means data download, "2" resource download, "3" and "4" big and
 * little app updates, and "6" debug mode with audit on. An update flag shows a box and blocks
 * routing through bNeedToCheck until the player declines a little update. Otherwise
 * CheckTransitions picks, in this order, sqlite download, bundled database copy, resource
 * download, or the end state.
 */
using System;


using UnityEngine;



using ProtoBuf;

using NetWork.Layer;



using Com.Cyvenex.H1.DbModel;

using Com.Cyvenex.H1.Communication.Model;

using Com.Cyvenex.H1.Communication;



namespace Com.Cyvenex.H1.Login

{
	public class UnzipCheckApp : FSMState

	{

		private UnzipControl mUnzipControl = null;

		

		private bool mNeedDelPwd = false;

		

		/// <summary>
		/// Gate for CheckTransitions; it is cleared while an update prompt is showing.
		/// </summary>
		private bool bNeedToCheck = true;

		

		public UnzipCheckApp( StateID id, FSMControl machine )

			:base(id, machine)

		{

			mUnzipControl = (UnzipControl)fsm;

		}

		

		public override void Enter()

		{

			bNeedToCheck = true;

			

			mNeedDelPwd = false;

			

			CheckApp();

			CheckNeedPwd();



			mUnzipControl.SetPercent(0.3f);

			

			base.Enter();

		}

		

		public override StateID CheckTransitions()

		{

			Debug.Log(now_state_id);

			if(bNeedToCheck)

			{

				if(mUnzipControl.mCheckData)

				{

					return StateID.LOGIN_UNZIP_DOWN_SQLITE;

				}

				else if (mNeedDelPwd)

				{

					return StateID.LOGIN_UNZIP_ASK_PWD;

				}

				else if(mUnzipControl.mCheckRes)

				{

					return StateID.LOGIN_UNZIP_DOWN_RES;

				}

				else

				{

					return StateID.LOGIN_UNZIP_END;

				}

			}

			return now_state_id;

		}



		private void CheckApp()

		{

			mUnzipControl.mCheckData = false;

			mUnzipControl.mCheckRes = false;

			mUnzipControl.mCheckBigVer = false;

			mUnzipControl.mCheckLittleVer = false;



			// Audit is turned off on every entry and is turned on only by token "6".
			AppStoreCtrl.SetIsAudit(false);

			AppStoreCtrl.SetCurPlatformId(SDKTools.platformId);



			// Example: "1||4" splits into ["1","4"] because empty entries are dropped, which sets
			// the data and little-version flags. An empty string sets no flags.
			string[] checkdata = mUnzipControl.mServerFile.Split (new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

			for (int i = 0; i < checkdata.Length; i++) 

			{

				if (checkdata[i].Equals("1")) 

				{

					mUnzipControl.mCheckData = true;

				}

				else if (checkdata [i].Equals ("2")) 

				{

					mUnzipControl.mCheckRes = true;

				}

				else if (checkdata [i].Equals ("3")) 

				{

					mUnzipControl.mCheckBigVer = true;

				}

				else if (checkdata [i].Equals ("4")) 

				{

					mUnzipControl.mCheckLittleVer = true;

				}

				else if (checkdata [i].Equals ("6")) 

				{

					mUnzipControl.mCheckDebugModle = true;

					AppStoreCtrl.SetIsAudit(true);

				}

			}

			Debug.Log("data:"+mUnzipControl.mCheckData + " res:" + mUnzipControl.mCheckRes + " big:"+ mUnzipControl.mCheckBigVer + " lit:" + mUnzipControl.mCheckLittleVer + " debug:" + mUnzipControl.mCheckDebugModle);

			// A big update takes precedence. Its box offers only the callback that opens mAppUrl
			// and quits.
			if (mUnzipControl.mCheckBigVer || mUnzipControl.mCheckLittleVer)

			{

				bNeedToCheck = false;



				if (mUnzipControl.mCheckBigVer)

				{

					BoxManager.CreateOneDelMsgBox(LanguageTools.GetText(2806), CheckBigVerDel);

				}

				else

				{

					BoxManager.CreateMessageBoxWithCofirmAndCancelButton(LanguageTools.GetText(2807), CheckLitVerDel);

				}

			}

		}

		

		private void CheckBigVerDel()

		{

			Application.OpenURL(mUnzipControl.mAppUrl);

			

			Application.Quit();

		}

		

		/// <summary>
		/// Confirming a little update acts like a big one; cancelling reopens routing and closes
		/// the boxes.
		/// </summary>
		private void CheckLitVerDel(bool isOk)

		{

			if (isOk)

			{

				CheckBigVerDel();

			}

			else

			{

				bNeedToCheck = true;

				

				BoxManager.CleanAllBox();

			}

		}

		

		private void CheckNeedPwd()

		{

			if (System.IO.File.Exists(mUnzipControl.m_sDB_PwdPath))

			{

				System.IO.FileInfo fileinfo = new System.IO.FileInfo (mUnzipControl.m_sDB_PwdPath);

				

				// 0x100000 bytes is 1 MiB. A missing or smaller file at m_sDB_PwdPath is replaced
				// from the bundle, and a larger one is kept.
				if(fileinfo.Length <= 0x100000)

				{

					mNeedDelPwd = true;

				}

				else

				{

					mNeedDelPwd = false;

				}

			}

			else

			{

				mNeedDelPwd = true;

			}

			Debug.Log("bLocalUnzip is: " + mNeedDelPwd);

		}

	}

}
