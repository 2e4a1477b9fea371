/*
 * For SDK platforms, Enter gets the current Unity activity through AndroidJavaClass and asks the
 * SDK to initialise if it has not already succeeded. The state then waits until
 * SDKTools.sdkInitSuccess is true before going to zone lookup. On platform 0 nothing is set up and
 * CheckTransitions never leaves.
 */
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

			if(SDKTools.platformId != 0 && SDKTools.sdkInitSuccess)

			{

				return StateID.LOGIN_GET_ZONE;

			}

			return now_state_id;

		}

		

		public override void Exit()

		{	

			Debug.Log("Android sdk init over!");

			base.Exit();

		}

		

		private void InitSdk()

		{

			if(SDKTools.platformId != 0)

			{

				SDKTools.sdkLoginChecked = false;

				SDKTools.jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");

				SDKTools.jo = SDKTools.jc.GetStatic<AndroidJavaObject>("currentActivity");

				

				if(!SDKTools.sdkInitSuccess)

					SDKTools.Call("init","{\"objName\":\"UI Root\"}");

			}

		}

	}

}
