/*
 * Computes a stat as base * rate + increment, clamped to between 0 and max. It recomputes only
 * after AddIncrement or AddRate marks it changed.
 */
using UnityEngine;

public class DataAttribute
{
    private float baseData;         //基础数据
    private float anotherRate;      //基础倍数
    private float increment;       //增加值
    private float productData;      //产出数据
    private float maxData;//暂时只有攻击速度可以设置这个上限，通常是0.7f
    public DataAttribute(float _baseData, float _maxData = float.MaxValue)
    {
        this.baseData = _baseData; 
        this.maxData = _maxData;
        this.anotherRate = 1f;
        this.increment = 0f;
        this.isChanged = true;
    }
    public void AddIncrement(float v) {
        this.isChanged = true;
        increment += v;
    }
    public void AddRate(float v) {
        this.isChanged = true;
        // Rates add rather than multiply, so two AddRate(0.5) calls give a rate of 2, not 2.25.
        anotherRate += v;
    }
    public float GetResult
    {
        get
        {
            if (isChanged)
            {
                // Example: base 1, rate 1.5 and increment 0.1 give 1.6, which a 0.7 max clamps to
                // 0.7. A negative result clamps to 0.
                productData = (baseData ) * anotherRate + increment;
                productData = Mathf.Clamp(productData, 0f, maxData);
                isChanged = false;
                return productData;
            }
            return productData;
        }
    }
    private bool isChanged;
    //作为以后，减少计算的依据
}
