/*
 * Gathers audio paths with integer weights into a WeightRandom, keeps a last-path string
 * alongside, and holds the role sound info given to Initialize.
 */
using Assets.Scripts.Common;
using static Assets.Scripts.Logical.GameModule.GameLevelModule;

namespace Assets.Scripts.Logical.Player
{
	public class RandomAudio
	{
		private string _lastAudioPath;

		private readonly WeightRandom<string> _randomAudioPath = new WeightRandom<string>();

		private RESINFO.ResRoleSoundInfo _resRoleSoundInfo;

		public void Initialize(RESINFO.ResRoleSoundInfo roleSoundInfo)
		{
		}

		public void AddAudio(int weight, string audioPath)
		{
		}
	}
}
