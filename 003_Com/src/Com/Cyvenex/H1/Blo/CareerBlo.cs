/*
 * A class with only an empty constructor and no other members.
 */
using Com.Cyvenex.H1.DbModel;
using Com.Cyvenex.H1.Dao;

namespace Com.Cyvenex.H1.Blo
{
	public class CareerBlo
	{
		public CareerBlo ()
		{
		}
	}
}
