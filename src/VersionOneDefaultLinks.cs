/*
 * Provides built-in prefix-to-object links for four asset kinds: D for Defect, TK for Task, AT for
 * Test and S for Story. GetDefaultLink picks one by exact, case-sensitive prefix match and returns
 * null for anything else. Each getter builds a fresh link through BuildLink, so callers may change
 * the result without affecting later calls.
 */
namespace Codice.Client.Extension
{
	public class VersionOneDefaultLinks
	{
		public const string DEFECT_ID = "Defect";
		public const string TASK_ID = "Task";
		public const string TEST_ID = "Test";
		public const string STORY_ID = "Story";
		
		const string DEFECT_PREFIX = "D";
		const string TASK_PREFIX = "TK";
		const string TEST_PREFIX = "AT";
		const string STORY_PREFIX = "S";
		
		public static VersionOneLink GetDefaultLink(string versionOnePrefix)
		{
			if(versionOnePrefix == DEFECT_PREFIX)
				return GetDefaultDefectLink();
			if(versionOnePrefix == TASK_PREFIX)
				return GetDefaultTaskLink();
			if(versionOnePrefix == TEST_PREFIX)
				return GetDefaultTestLink();
			if(versionOnePrefix == STORY_PREFIX)
				return GetDefaultStoryLink();
			return null;
		}
		
		public static VersionOneLink GetDefaultDefectLink()
		{
			return BuildLink(DEFECT_PREFIX, DEFECT_ID);
		}
		
		public static VersionOneLink GetDefaultTaskLink()
		{
			return BuildLink(TASK_PREFIX, TASK_ID);
		}
		
		public static VersionOneLink GetDefaultTestLink()
		{
			return BuildLink(TEST_PREFIX, TEST_ID);
		}
		
		public static VersionOneLink GetDefaultStoryLink()
		{
			return BuildLink(STORY_PREFIX, STORY_ID);
		}
				
		/// <summary>
		/// Default links carry an empty Plastic prefix; only the VersionOne side is filled in.
		/// </summary>
		private static VersionOneLink BuildLink(string versionOnePrefix, string versionOneObjectName)
		{
			VersionOneLink link = new VersionOneLink();
            link.PlasticPrefix = string.Empty;
            link.VersionOnePrefix = versionOnePrefix;
            link.VersionOneObject = versionOneObjectName;
            return link;
		}
		
	}
}
