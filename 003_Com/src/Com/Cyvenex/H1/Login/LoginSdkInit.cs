using UnityEngine;



namespace Com.Cyvenex.H1.Login

{

	public class LoginSdkInit : FSMState

	{

		public LoginSdkInit(StateID id, FSMControl machine)

				:base(id, machine)

		{

		}

		

		public override void Enter()

		{

			InitSdk();

			base.Enter();

		}

		

		public override StateID CheckTransitions()

		{

			if(SDKTools.iPlatform != 0 && SDKTools.bFinishInit)

			{

				return StateID.LOGIN_GET_ZONE;

			}

			return m_StateID;

		}

		

		public override void Exit()

		{	

			Debug.Log("Android sdk init over!");

			base.Exit();

		}

		

		private void InitSdk()

		{

			if(SDKTools.iPlatform != 0)

			{

				SDKTools.bSdkInitSuccess = false;

				SDKTools.jo = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");

				SDKTools.joActivity = SDKTools.jo.GetStatic<AndroidJavaObject>("currentActivity");

				

				if(!SDKTools.bFinishInit)

					SDKTools.Call("init","{\"objName\":\"UI Root\"}");

			}

		}

	}

}
