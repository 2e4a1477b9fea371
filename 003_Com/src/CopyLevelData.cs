/*
 * Holds a copy level's id, its neighbour level ids and its best score as plain fields.
 */
using System.Collections.Generic;
using UnityEngine;
using Battle;

public class CopyLevelData
{
    public int copyLevelId;          //关卡ID
    public int lastCopyLevelId;      //前置关卡ID
    public int nextCopyLevelId;      //后续关卡ID
    public float copyLevelMaxScore;      //关卡历史最高分
    public CopyLevelData() { 
    
    }
    public List<CharactorData> GetHerosData() {
        return null;//还是在这里返回CharactorData的Data比较好
    }
}
