/*
 * Carries a target's id, which the tests match against a tool's IDInstr.
 */
using UnityEngine;

public class GryzID : MonoBehaviour {
	public int IDGryz;
}
