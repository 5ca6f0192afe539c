/*
 * Holds a mobile number and two question-and-answer pairs as public strings, each starting empty.
 */
namespace  veldadex.dbcache
{

	internal class PwdSecure
	{
		#region 属性
		public string mobile_phone = "";
		public string question1 = "";
		public string answer1 = "";
		public string question2 = "";
		public string answer2 = "";

		#endregion
		
	#region 构造方法
		public PwdSecure()
		{
	   }
	   #endregion
	}
}
