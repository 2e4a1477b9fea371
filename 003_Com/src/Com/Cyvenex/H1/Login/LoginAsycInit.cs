using UnityEngine;

namespace Com.Cyvenex.H1.Login
{
	/// <summary>
	/// Reads the begin-game answer into the game's data a step a frame (StaticData.AsycInitBaseData,
	/// counting sdyncInitStep down to 0), then loads the main scene: the town or the guard battle.
	/// </summary>
	public class LoginAsycInit : FSMState
	{
		private const float ALL_STEP = 26f;

		private LoginLogic m_Logic = null;

		private bool m_Loaded = false;

		public LoginAsycInit(StateID id, FSMControl machine)
			: base(id, machine)
		{
		}

		public override void Enter()
		{
			m_Logic = (LoginLogic)fsm;
			m_Loaded = false;

			StaticData.ResetSdyncInit();

			m_Logic.Main.ShowSliderUI();
			m_Logic.Main.SetSliderState(2820);
			m_Logic.ENSetSliderValue(0f);
			m_Logic.Main.StartCoroutine(StaticData.AsycInitBaseData(m_Logic.sc));

			base.Enter();
		}

		public override void Update(float deltaTime)
		{
			if (m_Loaded)
			{
				return;
			}

			m_Logic.ENSetSliderValue((ALL_STEP - StaticData.sdyncInitStep) / ALL_STEP);

			if (StaticData.sdyncInitStep == 0)
			{
				m_Loaded = true;
				m_Logic.LoadMainScene();
			}

			base.Update(deltaTime);
		}
	}
}
