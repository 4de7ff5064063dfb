using UnityEngine;

public class Main_Lel_Open_script : MonoBehaviour
{
	public GameObject[] Player;

	public GameObject[] Playerarea;

	public GameObject Player_area;

	public GameObject CF;

	public static Main_Lel_Open_script main_levL_open_Referenc;

	private void Awake()
	{
		if (PlayerPrefs.GetInt("Lvl") == 0)
		{
			PlayerPrefs.SetInt("Lvl", 1);
		}
	}

	private void Start()
	{
		main_levL_open_Referenc = this;
		PlayerPrefs.SetInt("Mission_Coins", 0);
		PlayerPrefs.SetInt("Kills", 0);
		PlayerPrefs.SetInt("Total_Id_Level", 0);
		if (PlayerPrefs.GetInt("Lvl") == 1)
		{
			int num = 0;
			while (num < Player.Length)
			{
				Player[num].SetActive(false);
				num++;
			}
			int num2 = 0;
			while (num2 < Playerarea.Length)
			{
				Playerarea[num2].SetActive(false);
				num2++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 2)
		{
			int num3 = 0;
			while (num3 < Player.Length)
			{
				Player[num3].SetActive(false);
				num3++;
			}
			int num4 = 0;
			while (num4 < Playerarea.Length)
			{
				Playerarea[num4].SetActive(false);
				num4++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 3)
		{
			int num5 = 0;
			while (num5 < Player.Length)
			{
				Player[num5].SetActive(false);
				num5++;
			}
			int num6 = 0;
			while (num6 < Playerarea.Length)
			{
				Playerarea[num6].SetActive(false);
				num6++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 4)
		{
			int num7 = 0;
			while (num7 < Player.Length)
			{
				Player[num7].SetActive(false);
				num7++;
			}
			int num8 = 0;
			while (num8 < Playerarea.Length)
			{
				Playerarea[num8].SetActive(false);
				num8++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 5)
		{
			int num9 = 0;
			while (num9 < Player.Length)
			{
				Player[num9].SetActive(false);
				num9++;
			}
			int num10 = 0;
			while (num10 < Playerarea.Length)
			{
				Playerarea[num10].SetActive(false);
				num10++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 6)
		{
			int num11 = 0;
			while (num11 < Player.Length)
			{
				Player[num11].SetActive(false);
				num11++;
			}
			int num12 = 0;
			while (num12 < Playerarea.Length)
			{
				Playerarea[num12].SetActive(false);
				num12++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 7)
		{
			int num13 = 0;
			while (num13 < Player.Length)
			{
				Player[num13].SetActive(false);
				num13++;
			}
			int num14 = 0;
			while (num14 < Playerarea.Length)
			{
				Playerarea[num14].SetActive(false);
				num14++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 8)
		{
			int num15 = 0;
			while (num15 < Player.Length)
			{
				Player[num15].SetActive(false);
				num15++;
			}
			int num16 = 0;
			while (num16 < Playerarea.Length)
			{
				Playerarea[num16].SetActive(false);
				num16++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 9)
		{
			int num17 = 0;
			while (num17 < Player.Length)
			{
				Player[num17].SetActive(false);
				num17++;
			}
			int num18 = 0;
			while (num18 < Playerarea.Length)
			{
				Playerarea[num18].SetActive(false);
				num18++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 10)
		{
			int num19 = 0;
			while (num19 < Player.Length)
			{
				Player[num19].SetActive(false);
				num19++;
			}
			int num20 = 0;
			while (num20 < Playerarea.Length)
			{
				Playerarea[num20].SetActive(false);
				num20++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 11)
		{
			int num21 = 0;
			while (num21 < Player.Length)
			{
				Player[num21].SetActive(false);
				num21++;
			}
			int num22 = 0;
			while (num22 < Playerarea.Length)
			{
				Playerarea[num22].SetActive(false);
				num22++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 12)
		{
			int num23 = 0;
			while (num23 < Player.Length)
			{
				Player[num23].SetActive(false);
				num23++;
			}
			int num24 = 0;
			while (num24 < Playerarea.Length)
			{
				Playerarea[num24].SetActive(false);
				num24++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 13)
		{
			int num25 = 0;
			while (num25 < Player.Length)
			{
				Player[num25].SetActive(false);
				num25++;
			}
			int num26 = 0;
			while (num26 < Playerarea.Length)
			{
				Playerarea[num26].SetActive(false);
				num26++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 14)
		{
			int num27 = 0;
			while (num27 < Player.Length)
			{
				Player[num27].SetActive(false);
				num27++;
			}
			int num28 = 0;
			while (num28 < Playerarea.Length)
			{
				Playerarea[num28].SetActive(false);
				num28++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 15)
		{
			int num29 = 0;
			while (num29 < Player.Length)
			{
				Player[num29].SetActive(false);
				num29++;
			}
			int num30 = 0;
			while (num30 < Playerarea.Length)
			{
				Playerarea[num30].SetActive(false);
				num30++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 16)
		{
			int num31 = 0;
			while (num31 < Player.Length)
			{
				Player[num31].SetActive(false);
				num31++;
			}
			int num32 = 0;
			while (num32 < Playerarea.Length)
			{
				Playerarea[num32].SetActive(false);
				num32++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 17)
		{
			int num33 = 0;
			while (num33 < Player.Length)
			{
				Player[num33].SetActive(false);
				num33++;
			}
			int num34 = 0;
			while (num34 < Playerarea.Length)
			{
				Playerarea[num34].SetActive(false);
				num34++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 18)
		{
			int num35 = 0;
			while (num35 < Player.Length)
			{
				Player[num35].SetActive(false);
				num35++;
			}
			int num36 = 0;
			while (num36 < Playerarea.Length)
			{
				Playerarea[num36].SetActive(false);
				num36++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 19)
		{
			int num37 = 0;
			while (num37 < Player.Length)
			{
				Player[num37].SetActive(false);
				num37++;
			}
			int num38 = 0;
			while (num38 < Playerarea.Length)
			{
				Playerarea[num38].SetActive(false);
				num38++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 20)
		{
			int num39 = 0;
			while (num39 < Player.Length)
			{
				Player[num39].SetActive(false);
				num39++;
			}
			int num40 = 0;
			while (num40 < Playerarea.Length)
			{
				Playerarea[num40].SetActive(false);
				num40++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 21)
		{
			int num41 = 0;
			while (num41 < Player.Length)
			{
				Player[num41].SetActive(false);
				num41++;
			}
			int num42 = 0;
			while (num42 < Playerarea.Length)
			{
				Playerarea[num42].SetActive(false);
				num42++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 22)
		{
			int num43 = 0;
			while (num43 < Player.Length)
			{
				Player[num43].SetActive(false);
				num43++;
			}
			int num44 = 0;
			while (num44 < Playerarea.Length)
			{
				Playerarea[num44].SetActive(false);
				num44++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 23)
		{
			int num45 = 0;
			while (num45 < Player.Length)
			{
				Player[num45].SetActive(false);
				num45++;
			}
			int num46 = 0;
			while (num46 < Playerarea.Length)
			{
				Playerarea[num46].SetActive(false);
				num46++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 24)
		{
			int num47 = 0;
			while (num47 < Player.Length)
			{
				Player[num47].SetActive(false);
				num47++;
			}
			int num48 = 0;
			while (num48 < Playerarea.Length)
			{
				Playerarea[num48].SetActive(false);
				num48++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 25)
		{
			int num49 = 0;
			while (num49 < Player.Length)
			{
				Player[num49].SetActive(false);
				num49++;
			}
			int num50 = 0;
			while (num50 < Playerarea.Length)
			{
				Playerarea[num50].SetActive(false);
				num50++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 26)
		{
			int num51 = 0;
			while (num51 < Player.Length)
			{
				Player[num51].SetActive(false);
				num51++;
			}
			int num52 = 0;
			while (num52 < Playerarea.Length)
			{
				Playerarea[num52].SetActive(false);
				num52++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 27)
		{
			int num53 = 0;
			while (num53 < Player.Length)
			{
				Player[num53].SetActive(false);
				num53++;
			}
			int num54 = 0;
			while (num54 < Playerarea.Length)
			{
				Playerarea[num54].SetActive(false);
				num54++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 28)
		{
			int num55 = 0;
			while (num55 < Player.Length)
			{
				Player[num55].SetActive(false);
				num55++;
			}
			int num56 = 0;
			while (num56 < Playerarea.Length)
			{
				Playerarea[num56].SetActive(false);
				num56++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 29)
		{
			int num57 = 0;
			while (num57 < Player.Length)
			{
				Player[num57].SetActive(false);
				num57++;
			}
			int num58 = 0;
			while (num58 < Playerarea.Length)
			{
				Playerarea[num58].SetActive(false);
				num58++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			return;
		}
		if (PlayerPrefs.GetInt("Lvl") == 30)
		{
			int num59 = 0;
			while (num59 < Player.Length)
			{
				Player[num59].SetActive(false);
				num59++;
			}
			int num60 = 0;
			while (num60 < Playerarea.Length)
			{
				Playerarea[num60].SetActive(false);
				num60++;
			}
			Player[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Playerarea[PlayerPrefs.GetInt("Lvl") - 1].SetActive(true);
			Player_area.SetActive(true);
		}
	}
}
