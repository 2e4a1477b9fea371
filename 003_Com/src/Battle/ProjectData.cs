/*
 * Copies one DictHeroSkillProjectile row into projectile flight settings when constructed. The z
 * of both vectors is fixed at -20, and endPoint and jumpNum are left at zero.
 */
using UnityEngine;
using System.Xml.Serialization;

using Com.Cyvenex.H1.Communication;
using Com.Cyvenex.H1.Communication.Model;
using Com.Cyvenex.H1.DbModel;
using DictHeroSkillProjectile = Com.Cyvenex.H1.DbModel.DictHeroSkillProjectile;

namespace Battle
{
	public class ProjectData
	{
		public float speed;//飞行速度
		public float curveSpeed;//进入曲线的速度
		public int born;//出生位置组id
		public Vector3 偏移;//抛物线偏移
		public Vector3 曲线系数;//抛物线的参数
		public ProjectCurveType curveType;
		public ProjectCollideType collideType;
		public float colliderScale;
		public Vector3 endPoint;//终点偏移
		public int jumpNum;//弹跳次数


		public ProjectData(DictHeroSkillProjectile prj)
		{
			this.speed = prj.Speed;
			this.curveSpeed = (float)prj.进入曲线的速度;
			this.born = prj.born;
			// 偏移1 and 偏移2 are nullable, and .Value throws InvalidOperationException if either is
			// null.
			this.偏移 = new Vector3((float)prj.偏移1.Value, (float)prj.偏移2.Value, -20);
			this.曲线系数 = new Vector3((float)prj.曲线系数1, (float)prj.曲线系数2, -20);
			this.curveType = (ProjectCurveType)prj.曲线类型;
			this.collideType = (ProjectCollideType)prj.projCollideType;
			this.colliderScale = prj.CollideRadius;
		}
	}
}
