using UnityEngine;

// the word of question 2: as blank_1
public class blank_2 : blank_1 {
	void Awake () {
		question = 2;
	}
}
