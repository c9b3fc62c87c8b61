/*
 * Holds one shared time scale per layer, all set to 1 on Awake.
 */
using UnityEngine;

public class TimeX : MonoBehaviour {
	 static public float[] time = new float[32]; //LayerMask数に対応する配列の設置
	void Awake(){
	 for (int i=0; i<time.Length; i++){
		time[i] = 1; // 全LayerMaskの値を1に初期化する
	 }
	}
}
