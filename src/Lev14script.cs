using UnityEngine;

public class Lev14script : MonoBehaviour {

	public GameObject z1,z2,z3,z4,z5,z6,z7,z8,z9,z10;
	public GameObject m1,m2,m3,m4,m5,m6,m7,m8,m9,m10;
	public int p,q,r,s,t,u,v,w,x,y;

	Vector3 p1,p2,p3,p4,p5,p6,p7,p8,p9,p10;

	void Start () {
		p1 = z1.transform.position;
		p2 = z2.transform.position;
		p3 = z3.transform.position;
		p4 = z4.transform.position;
		p5 = z5.transform.position;
		p6 = z6.transform.position;
		p7 = z7.transform.position;
		p8 = z8.transform.position;
		p9 = z9.transform.position;
		p10 = z10.transform.position;
	}

	// Each smell-zombie type comes back when its last one is gone, three times in all; BossZomLev15
	// switches this off to hold them back and counts p … y to end the level.
	void Update () {
		m1 = Spawn (z1, p1, m1, ref p);
		m2 = Spawn (z2, p2, m2, ref q);
		m3 = Spawn (z3, p3, m3, ref r);
		m4 = Spawn (z4, p4, m4, ref s);
		m5 = Spawn (z5, p5, m5, ref t);
		m6 = Spawn (z6, p6, m6, ref u);
		m7 = Spawn (z7, p7, m7, ref v);
		m8 = Spawn (z8, p8, m8, ref w);
		m9 = Spawn (z9, p9, m9, ref x);
		m10 = Spawn (z10, p10, m10, ref y);
	}

	GameObject Spawn (GameObject zom, Vector3 pos, GameObject made, ref int count)
	{
		if (made == null && count < 3) {
			count++;
			return Instantiate (zom, pos, zom.transform.rotation);
		}
		return made;
	}
}
