/*
 * Stand-in for the maker's usage-survey client, which PSE hands its survey to when it closes.
 * It gathers and sends nothing.
 */
namespace PSE
{
	public class PSECameraSurveyProgram
	{
		public static readonly PSECameraSurveyProgram Instance = new PSECameraSurveyProgram();

		public void Send(bool fForce)
		{
		}

		public void Terminate()
		{
		}
	}
}
