/*
 * Holds an instrument ID that load compares with a GryzID's IDGryz.
 */
using UnityEngine;

public class instrID : MonoBehaviour {
	public int IDInstr;

	void Update () {
	}
}
