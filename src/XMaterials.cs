/// <summary>
/// Builds two lists of localized material texts, names and descriptions. Each list is created on
/// first read by passing a fixed comma-separated id string to Language.AddRange and is then kept in
/// a private field, so later reads return the same JSONArray instance and the lookups run once per
/// object and list. The two id strings have the same length and run layout, so the id at position k
/// in one string corresponds to the id at position k in the other. The lists are built
/// independently, and either can be read first.
/// </summary>
public class XMaterials
{
	/// <summary>
	/// Cache for Name. It stays null until the first read of Name and then holds the filled array
	/// for the life of this object.
	/// </summary>
	private SimpleJson.JSONArray _Name;

	/// <summary>
	/// Cache for Description, filled on its own first read and never cleared.
	/// </summary>
	private SimpleJson.JSONArray _Description;

	/// <summary>
	/// Callers receive the cached instance itself, so a change one caller makes to the array is
	/// seen by every later reader of Name.
	/// </summary>
	public SimpleJson.JSONArray Name
	{
		get
		{
			// A non-null field means the list is already built; returning here skips creating and
			// filling a new array on each read.
			if (_Name != null)
			{
				return _Name;
			}
			// The field is assigned before it is filled. If AddRange throws part way, the field is
			// already non-null, and later reads return that partly filled array instead of
			// retrying.
			_Name = new SimpleJson.JSONArray();
			// The string holds 501 ids in four ascending runs: id627–id639 (13), id7850–id7854
			// (5), id8302–id8316 (15) and id8375–id8842 (468), so 13 + 5 + 15 + 468 = 501. The
			// order of ids in the string is the order handed to AddRange.
			Language.AddRange(_Name, "id627,id628,id629,id630,id631,id632,id633,id634,id635,id636,id637,id638,id639,id7850,id7851,id7852,id7853,id7854,id8302,id8303,id8304,id8305,id8306,id8307,id8308,id8309,id8310,id8311,id8312,id8313,id8314,id8315,id8316,id8375,id8376,id8377,id8378,id8379,id8380,id8381,id8382,id8383,id8384,id8385,id8386,id8387,id8388,id8389,id8390,id8391,id8392,id8393,id8394,id8395,id8396,id8397,id8398,id8399,id8400,id8401,id8402,id8403,id8404,id8405,id8406,id8407,id8408,id8409,id8410,id8411,id8412,id8413,id8414,id8415,id8416,id8417,id8418,id8419,id8420,id8421,id8422,id8423,id8424,id8425,id8426,id8427,id8428,id8429,id8430,id8431,id8432,id8433,id8434,id8435,id8436,id8437,id8438,id8439,id8440,id8441,id8442,id8443,id8444,id8445,id8446,id8447,id8448,id8449,id8450,id8451,id8452,id8453,id8454,id8455,id8456,id8457,id8458,id8459,id8460,id8461,id8462,id8463,id8464,id8465,id8466,id8467,id8468,id8469,id8470,id8471,id8472,id8473,id8474,id8475,id8476,id8477,id8478,id8479,id8480,id8481,id8482,id8483,id8484,id8485,id8486,id8487,id8488,id8489,id8490,id8491,id8492,id8493,id8494,id8495,id8496,id8497,id8498,id8499,id8500,id8501,id8502,id8503,id8504,id8505,id8506,id8507,id8508,id8509,id8510,id8511,id8512,id8513,id8514,id8515,id8516,id8517,id8518,id8519,id8520,id8521,id8522,id8523,id8524,id8525,id8526,id8527,id8528,id8529,id8530,id8531,id8532,id8533,id8534,id8535,id8536,id8537,id8538,id8539,id8540,id8541,id8542,id8543,id8544,id8545,id8546,id8547,id8548,id8549,id8550,id8551,id8552,id8553,id8554,id8555,id8556,id8557,id8558,id8559,id8560,id8561,id8562,id8563,id8564,id8565,id8566,id8567,id8568,id8569,id8570,id8571,id8572,id8573,id8574,id8575,id8576,id8577,id8578,id8579,id8580,id8581,id8582,id8583,id8584,id8585,id8586,id8587,id8588,id8589,id8590,id8591,id8592,id8593,id8594,id8595,id8596,id8597,id8598,id8599,id8600,id8601,id8602,id8603,id8604,id8605,id8606,id8607,id8608,id8609,id8610,id8611,id8612,id8613,id8614,id8615,id8616,id8617,id8618,id8619,id8620,id8621,id8622,id8623,id8624,id8625,id8626,id8627,id8628,id8629,id8630,id8631,id8632,id8633,id8634,id8635,id8636,id8637,id8638,id8639,id8640,id8641,id8642,id8643,id8644,id8645,id8646,id8647,id8648,id8649,id8650,id8651,id8652,id8653,id8654,id8655,id8656,id8657,id8658,id8659,id8660,id8661,id8662,id8663,id8664,id8665,id8666,id8667,id8668,id8669,id8670,id8671,id8672,id8673,id8674,id8675,id8676,id8677,id8678,id8679,id8680,id8681,id8682,id8683,id8684,id8685,id8686,id8687,id8688,id8689,id8690,id8691,id8692,id8693,id8694,id8695,id8696,id8697,id8698,id8699,id8700,id8701,id8702,id8703,id8704,id8705,id8706,id8707,id8708,id8709,id8710,id8711,id8712,id8713,id8714,id8715,id8716,id8717,id8718,id8719,id8720,id8721,id8722,id8723,id8724,id8725,id8726,id8727,id8728,id8729,id8730,id8731,id8732,id8733,id8734,id8735,id8736,id8737,id8738,id8739,id8740,id8741,id8742,id8743,id8744,id8745,id8746,id8747,id8748,id8749,id8750,id8751,id8752,id8753,id8754,id8755,id8756,id8757,id8758,id8759,id8760,id8761,id8762,id8763,id8764,id8765,id8766,id8767,id8768,id8769,id8770,id8771,id8772,id8773,id8774,id8775,id8776,id8777,id8778,id8779,id8780,id8781,id8782,id8783,id8784,id8785,id8786,id8787,id8788,id8789,id8790,id8791,id8792,id8793,id8794,id8795,id8796,id8797,id8798,id8799,id8800,id8801,id8802,id8803,id8804,id8805,id8806,id8807,id8808,id8809,id8810,id8811,id8812,id8813,id8814,id8815,id8816,id8817,id8818,id8819,id8820,id8821,id8822,id8823,id8824,id8825,id8826,id8827,id8828,id8829,id8830,id8831,id8832,id8833,id8834,id8835,id8836,id8837,id8838,id8839,id8840,id8841,id8842");
			return _Name;
		}
	}

	/// <summary>
	/// Follows the same lazy pattern as Name but uses its own cache field, so reading one list does
	/// not build the other.
	/// </summary>
	public SimpleJson.JSONArray Description
	{
		get
		{
			if (_Description != null)
			{
				return _Description;
			}
			// Assigned before filling, so a failure inside AddRange leaves a partly filled cached
			// array here too, just as in Name.
			_Description = new SimpleJson.JSONArray();
			// Also 501 ids, with the same run lengths as Name: id644–id656 (13), id7855–id7859
			// (5), id8317–id8331 (15) and id8843–id9310 (468). The k-th id here pairs with the
			// k-th id in Name's string. For example, the 14th ids are id7850 and id7855, and the
			// 34th (after 13 + 5 + 15 = 33) are id8375 and id8843.
			Language.AddRange(_Description, "id644,id645,id646,id647,id648,id649,id650,id651,id652,id653,id654,id655,id656,id7855,id7856,id7857,id7858,id7859,id8317,id8318,id8319,id8320,id8321,id8322,id8323,id8324,id8325,id8326,id8327,id8328,id8329,id8330,id8331,id8843,id8844,id8845,id8846,id8847,id8848,id8849,id8850,id8851,id8852,id8853,id8854,id8855,id8856,id8857,id8858,id8859,id8860,id8861,id8862,id8863,id8864,id8865,id8866,id8867,id8868,id8869,id8870,id8871,id8872,id8873,id8874,id8875,id8876,id8877,id8878,id8879,id8880,id8881,id8882,id8883,id8884,id8885,id8886,id8887,id8888,id8889,id8890,id8891,id8892,id8893,id8894,id8895,id8896,id8897,id8898,id8899,id8900,id8901,id8902,id8903,id8904,id8905,id8906,id8907,id8908,id8909,id8910,id8911,id8912,id8913,id8914,id8915,id8916,id8917,id8918,id8919,id8920,id8921,id8922,id8923,id8924,id8925,id8926,id8927,id8928,id8929,id8930,id8931,id8932,id8933,id8934,id8935,id8936,id8937,id8938,id8939,id8940,id8941,id8942,id8943,id8944,id8945,id8946,id8947,id8948,id8949,id8950,id8951,id8952,id8953,id8954,id8955,id8956,id8957,id8958,id8959,id8960,id8961,id8962,id8963,id8964,id8965,id8966,id8967,id8968,id8969,id8970,id8971,id8972,id8973,id8974,id8975,id8976,id8977,id8978,id8979,id8980,id8981,id8982,id8983,id8984,id8985,id8986,id8987,id8988,id8989,id8990,id8991,id8992,id8993,id8994,id8995,id8996,id8997,id8998,id8999,id9000,id9001,id9002,id9003,id9004,id9005,id9006,id9007,id9008,id9009,id9010,id9011,id9012,id9013,id9014,id9015,id9016,id9017,id9018,id9019,id9020,id9021,id9022,id9023,id9024,id9025,id9026,id9027,id9028,id9029,id9030,id9031,id9032,id9033,id9034,id9035,id9036,id9037,id9038,id9039,id9040,id9041,id9042,id9043,id9044,id9045,id9046,id9047,id9048,id9049,id9050,id9051,id9052,id9053,id9054,id9055,id9056,id9057,id9058,id9059,id9060,id9061,id9062,id9063,id9064,id9065,id9066,id9067,id9068,id9069,id9070,id9071,id9072,id9073,id9074,id9075,id9076,id9077,id9078,id9079,id9080,id9081,id9082,id9083,id9084,id9085,id9086,id9087,id9088,id9089,id9090,id9091,id9092,id9093,id9094,id9095,id9096,id9097,id9098,id9099,id9100,id9101,id9102,id9103,id9104,id9105,id9106,id9107,id9108,id9109,id9110,id9111,id9112,id9113,id9114,id9115,id9116,id9117,id9118,id9119,id9120,id9121,id9122,id9123,id9124,id9125,id9126,id9127,id9128,id9129,id9130,id9131,id9132,id9133,id9134,id9135,id9136,id9137,id9138,id9139,id9140,id9141,id9142,id9143,id9144,id9145,id9146,id9147,id9148,id9149,id9150,id9151,id9152,id9153,id9154,id9155,id9156,id9157,id9158,id9159,id9160,id9161,id9162,id9163,id9164,id9165,id9166,id9167,id9168,id9169,id9170,id9171,id9172,id9173,id9174,id9175,id9176,id9177,id9178,id9179,id9180,id9181,id9182,id9183,id9184,id9185,id9186,id9187,id9188,id9189,id9190,id9191,id9192,id9193,id9194,id9195,id9196,id9197,id9198,id9199,id9200,id9201,id9202,id9203,id9204,id9205,id9206,id9207,id9208,id9209,id9210,id9211,id9212,id9213,id9214,id9215,id9216,id9217,id9218,id9219,id9220,id9221,id9222,id9223,id9224,id9225,id9226,id9227,id9228,id9229,id9230,id9231,id9232,id9233,id9234,id9235,id9236,id9237,id9238,id9239,id9240,id9241,id9242,id9243,id9244,id9245,id9246,id9247,id9248,id9249,id9250,id9251,id9252,id9253,id9254,id9255,id9256,id9257,id9258,id9259,id9260,id9261,id9262,id9263,id9264,id9265,id9266,id9267,id9268,id9269,id9270,id9271,id9272,id9273,id9274,id9275,id9276,id9277,id9278,id9279,id9280,id9281,id9282,id9283,id9284,id9285,id9286,id9287,id9288,id9289,id9290,id9291,id9292,id9293,id9294,id9295,id9296,id9297,id9298,id9299,id9300,id9301,id9302,id9303,id9304,id9305,id9306,id9307,id9308,id9309,id9310");
			return _Description;
		}
	}
}
