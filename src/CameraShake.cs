using UnityEngine;

public class CameraShake : MonoBehaviour
{


	public Transform camTransform;

	// How long the object should shake for.
    private float shake;

	// Amplitude of the shake. A larger value shakes the camera harder.
	private float shakeAmount = 0.1f;
	private float decreaseFactor = 1.0f;

	Vector3 originalPos;

	void Awake()
	{
		if (camTransform == null)
		{
			// Falls back to this object's own transform when none is assigned.
			camTransform = GetComponent(typeof(Transform)) as Transform;
		}
	}

	void OnEnable()
	{
		// Captured on every enable; each shake always settles back to this position.
		originalPos = camTransform.localPosition;
	}

	void Update()
	{
		if (shake > 0)
		{
			camTransform.localPosition = originalPos + Random.insideUnitSphere * shakeAmount;

			shake -= Time.deltaTime * decreaseFactor;
		}
		else
		{
			shake = 0f;
			camTransform.localPosition = originalPos;
		}
	}
    
    public void AddShake()
    {
           // Overwrites rather than adds: repeated calls restart a 0.1 second shake and never
           // lengthen it.
           shake = 0.1f;
    }
}
