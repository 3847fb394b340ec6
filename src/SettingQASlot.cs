/*
 * One question-and-answer row, with one label for the question and one for the answer.
 */
using UnityEngine;

public class SettingQASlot : MonoBehaviour {
	#region 界面元素
	public UILabel AnswerLabel;
	public UILabel QuestionLabel;
	#endregion

	public void SetQAData(string question, string answer)
	{

	}

	private void OnDestroy()
	{

	}
}
