/*
 * Plain containers for a notice: a scroll text plus a list of activities, each holding an id,
 * picture, content and end time as strings.
 */
using UnityEngine;
using System.Collections.Generic;

public class NoticeData {
	public string 搜索滚动条;
	public List<ActData> 最新活动 = new List<ActData>(); 
}

public class ActData {
	public string 活动编号;
	public string 配图;
	public string 内容;
	public string 终止时间;
}
