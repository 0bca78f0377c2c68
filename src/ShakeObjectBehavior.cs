/*
 * Randomly jitters the target's position within plus or minus shakeRange on each axis every frame
 * for shakeTime seconds, then puts it back where Start found it and destroys this component's
 * GameObject.
 */
using UnityEngine;

/// <summary>
/// シェイクオブジェクト挙動
/// </summary>
public class ShakeObjectBehavior : MonoBehaviour {
	// ターゲット
	public GameObject target;
	// シェイク振幅
	public Vector3 shakeRange;
	// シェイクにかける時間
	public float shakeTime;
	
	// 初期位置
	protected Vector3 originalPosition;
	// 追加された時刻
	protected float creationTime;
	
	
	/// <summary>
	/// 初期化
	/// </summary>
	void Start () {
		// 位置等を保持
		originalPosition = target.transform.position;
		// Elapsed time is measured from here, so with shakeTime 0.5 and a start at t=10, shaking
		// stops once Time.time reaches 10.5.
		creationTime = Time.time;
	}
	
	/// <summary>
	/// フレーム更新
	/// </summary>
	void Update () {
		// 時間が来るまで
		if ((Time.time - creationTime) < shakeTime) {
			// ランダムに場所を変えてシェイク
			this.target.transform.position = new Vector3(
				originalPosition.x + Random.Range(-shakeRange.x, shakeRange.x),
				originalPosition.y + Random.Range(-shakeRange.y, shakeRange.y),
				originalPosition.z + Random.Range(-shakeRange.z, shakeRange.z)
			);
		} else {
			// 元の位置を戻して消える
			this.target.transform.position = originalPosition;
			// This removes the GameObject holding this component, which is the target itself only
			// when the component is attached to it.
			Destroy(this.gameObject);
		}
	}
	
}
