/*
 * Holds a fixed anatomy lookup table of bones, teeth, cartilages and ligaments, stored as three
 * parallel string arrays. At the same index, the arrays hold the English name, the Spanish name
 * and a Spanish description of one structure. Nothing is computed: a value is read by indexing an
 * array, so the shared ordering of the three arrays is the only contract they keep. The order is
 * loosely regional: spine, leg and foot, pelvis, shoulder, hand and arm, skull and teeth, spine
 * and thorax, group names, throat, nose, then ankle and knee ligaments.
 */
using UnityEngine;

/// <summary>
/// The class derives from no base type, so an instance comes from new rather than from a scene. Its
/// field initializers run on each construction, giving every instance its own three arrays. The
/// fields are public and mutable: assigning a new array, or editing an element on one instance,
/// leaves other instances unchanged. Each array holds 116 entries, indexes 0 through 115. Reading
/// index 116 or any negative index throws IndexOutOfRangeException, so an index must be checked
/// against Length before it is used on any of the three.
/// </summary>
public class BoneDataES
{
	/// <summary>
	/// English names in table order; the trailing number on each entry is its index, and index 115
	/// carries its number after the closing brace. Entries marked "(foot)" keep foot phalanges
	/// apart from hand ones: 5, 7, 9 and 88 belong to the foot, while 25, 27, 28 and 80 belong to
	/// the hand. As a worked example, index 17 gives "patella" here, "rótula" in namesES and, in
	/// detailsES, a text beginning "Descripción corta\nTriangular Flat". Inserting or removing an
	/// entry shifts every later index, so the same change has to be made at the same place in all
	/// three arrays.
	/// </summary>
	public  string [] namesEN = new string[]{"cervical vertebra",/* 0 */
		"thoracic vertebra",/* 1*/	
		"lumbar vertebra",/* 2*/	
		"femur",/* 3*/
		"fibula",/* 4*/
		"distal phalanx(foot)",/* 5*/
		"metatarsal",/* 6*/
		"proximal phalanx(foot)",/* 7*/
		"sesamoid",/* 8*/
		"middle phalanx(foot)",/* 9*/
		"calcaneus",/* 10*/
		"cuboid",/* 11*/
		"intermediate cuneiform",/* 12*/
		"lateral cuneiform",/* 13*/
		"medial cuneiform",/* 14*/
		"navicular",/* 15*/
		"talus",/* 16*/
		"patella",/* 17*/
		"tibia",/* 18*/
		"ilium",/* 19*/
		"ischium",/* 20*/
		"pubic symphysis",/* 21*/
		"pubis",/* 22*/
		"clavicle",/* 23*/
		"scapula",/* 24*/
		"distal phalanx",/* 25*/
		"metacarpal",/* 26*/
		"proximal phalanx",/* 27*/
		"middle phalanx",/* 28*/
		"capitate",/* 29*/
		"hamate",/* 30*/
		"lunate",/* 31*/
		"pisiform",/* 32*/
		"scaphoid",/* 33*/
		"trapezium",/* 34*/
		"trapezoid",/* 35*/
		"triquetral",/* 36*/
		"humerus",/* 37*/
		"radius",/* 38*/
		"ulna",/* 39*/
		"ethmoid",/* 40*/
		"frontal",/* 41*/
		"inferior nasal concha",/* 42*/
		"lacrimal",/* 43*/
		"mandible",/* 44*/
		"maxilla",/* 45*/
		"nasal",/* 46*/
		"occipital",/* 47*/
		"palatine",/* 48*/
		"parietal",/* 49*/
		"sphenoid",/* 50*/
		"canine",/* 51*/
		"central incisor",/* 52*/
		"first molar",/* 53*/
		"first premolar",/* 54*/
		"lateral incisor",/* 55*/ 
		"second molar",/* 56*/
		"second premolar",/* 57*/
		"wisdom",/* 58*/
		"temporal",/* 59*/
		"vomer",/* 60*/
		"zygomatic",/* 61*/
		"atlas",/* 62*/
		"axis",/* 63*/
		"intervertebral disk",/* 64*/
		"vertebra",/* 65*/
		"coccyx",/* 66*/
		"sacrum",/* 67*/
		"body of sternum",/* 68*/
		"costal cartilages",/* 69*/
		"floating ribs",/* 70*/
		"manubrium",/* 71*/
		"true ribs",/* 72*/
		"vertebrochondral ribs",/* 73*/ 
		"xiphoid process",/* 74*/
		"sternum",/* 75*/
		"ribs",/* 76*/
		"spinal column",/* 77*/
		"carpus",/* 78*/
		"metacarpus",/* 79*/
		"phalanges",/* 80*/
		"thyrohyoid membrane",/* 81*/
		"thyroid cartilage",/* 82*/
		"cricothyroid ligament",/* 83*/
		"cricoid cartilage",/* 84*/
		"hyoid",/* 85*/
		"tarsus",/* 86*/
		"metatarsus",/* 87*/
		"phalanges(foot)",/* 88*/
		"ethmoid perpendicular plate",/* 89*/
		"epiglottis",/* 90*/
		"arytenoid cartilage",/* 91*/
		"false ribs",/* 92*/
		"incisors",/* 93*/
		"premolars",/* 94*/
		"molars",/* 95*/
		"nasal bone",/* 96*/
		"septal cartilage of nose",/* 97*/
		"greater alar cartilage",/* 98*/
		"anterior tibiofibular ligament",/* 99*/
		"anterior talofibular ligament", /* 100*/
		"posterior tibiofibular ligament",/* 101*/
		"posterior talofibular ligament",/* 102*/
		"calcaneofibular ligament",/* 103*/
		"achilles tendon",/* 104*/
		"anterior tibiotalar ligament", /* 105*/
		"tibionavicular ligament",/* 106*/
		"tibiocalcaneal ligament",/* 107*/
		"posterior tibiotalar ligament",/* 108*/
		"fibular collateral ligament", /* 109*/
		"medial collateral ligament",/* 110*/
		"patellar ligament",/* 111*/
		"lateral meniscus",/* 112*/
		"medial meniscus",/* 113*/
		"posterior cruciate ligament",/* 114*/
		"anterior cruciate ligament"
	};/* 115*/



	/// <summary>
	/// Spanish names, matched to namesEN by position only. Indexes 99 and 100 share one source
	/// line, so the index comments here do not run one per line, and entries must be counted by
	/// commas. Traced through: namesES[98] is "cartílago alar mayor", namesES[99] is "ligamento
	/// tibio-peroneo anterior" and namesES[100] is "ligamento talofibular anterior", matching
	/// namesEN[99] and namesEN[100]. Splitting that line, or joining others, keeps the indexes only
	/// if no entry is added or lost. Several names hold accented letters such as é, ó and ú, so the
	/// file must stay in an encoding that keeps them intact.
	/// </summary>
	public  string [] namesES = new string[]{"vértebras cervicales",/* 0 */
		"vértebra torácica",/* 1*/	
		"vértebras lumbares",/* 2*/	
		"fémur",/* 3*/
		"peroné",/* 4*/
		"falange distal(pie)",/* 5*/
		"metatarsiano",/* 6*/
		"falange proximal(pie)",/* 7*/
		"sesamoideo",/* 8*/
		"falange media(pie)",/* 9*/
		"calcáneo",/* 10*/
		"cuboides",/* 11*/
		"cuneiforme intermedio",/* 12*/
		"cuneiforme lateral",/* 13*/
		"cuneiforme medial",/* 14*/
		"navicular",/* 15*/
		"astrágalo o talus",/* 16*/
		"rótula",/* 17*/
		"tibia",/* 18*/
		"ilion",/* 19*/
		"isquion",/* 20*/
		"sínfisis del pubis",/* 21*/
		"pubis",/* 22*/
		"clavícula",/* 23*/
		"escápula",/* 24*/
		"falange distal",/* 25*/
		"metacarpiano",/* 26*/
		"falange proximal",/* 27*/
		"falange media",/* 28*/
		"hueso grande",/* 29*/
		"ganchoso",/* 30*/
		"semilunar",/* 31*/
		"pisiforme",/* 32*/
		"escafoides",/* 33*/
		"trapecio",/* 34*/
		"trapezoide",/* 35*/
		"piramidal",/* 36*/
		"húmero",/* 37*/
		"radio",/* 38*/
		"cúbito",/* 39*/
		"etmoides",/* 40*/
		"frontal",/* 41*/
		"cornete nasal inferior",/* 42*/
		"lagrimal",/* 43*/
		"mandíbula",/* 44*/
		"maxilar",/* 45*/
		"nasal",/* 46*/
		"occipital",/* 47*/
		"palatino",/* 48*/
		"parietal",/* 49*/
		"esfenoides",/* 50*/
		"canino",/* 51*/
		"incisivo central",/* 52*/
		"primer molar",/* 53*/
		"primer premolar",/* 54*/
		"incisivo lateral",/* 55*/ 
		"segundo molar",/* 56*/
		"segundo premolar",/* 57*/
		"muelas del juicio",/* 58*/
		"temporal",/* 59*/
		"vómer",/* 60*/
		"cigomático",/* 61*/
		"atlas",/* 62*/
		"axis",/* 63*/
		"disco intervertebral",/* 64*/
		"vértebra",/* 65*/
		"coxis",/* 66*/
		"sacro",/* 67*/
		"cuerpo del esternón",/* 68*/
		"cartílagos costales",/* 69*/
		"costillas flotantes",/* 70*/
		"manubrio",/* 71*/
		"costillas verdaderas",/* 72*/
		"costillas vertebrochondral",/* 73*/ 
		"apófisis xifoides",/* 74*/
		"esternón",/* 75*/
		"costillas",/* 76*/
		"columna vertebral",/* 77*/
		"carpo",/* 78*/
		"metacarpo",/* 79*/
		"falanges",/* 80*/
		"membrana tirohioidea",/* 81*/
		"cartílago tiroides",/* 82*/
		"ligamento cricotiroidea",/* 83*/
		"cartílago cricoides",/* 84*/
		"hioides",/* 85*/
		"tarso",/* 86*/
		"metatarso",/* 87*/
		"falanges(pie)",/* 88*/
		"lámina perpendicular del etmoides",/* 89*/
		"epiglotis",/* 90*/
		"cartílago aritenoides",/* 91*/
		"costillas falsas",/* 92*/
		"incisivos",/* 93*/
		"premolares",/* 94*/
		"molares",/* 95*/
		"hueso nasal",/* 96*/
		"cartílago septal de la nariz",/* 97*/
		"cartílago alar mayor",/* 98*/
		"ligamento tibio-peroneo anterior", "ligamento talofibular anterior", /* 100*/
		"posterior del ligamento tibio-peroneo",/* 101*/
		"posterior del ligamento talofibular",/* 102*/
		"ligamento calcaneofibular",/* 103*/
		"tendón de Aquiles",/* 104*/
		"ligamento tibiotalar anterior", /* 105*/
		"ligamento tibionavicular",/* 106*/
		"ligamento tibiocalcaneal",/* 107*/
		"posterior tibiotalar ligamento",/* 108*/
		"ligamento lateral externo", /* 109*/
		"ligamento lateral interno",/* 110*/
		"ligamento rotuliano",/* 111*/
		"menisco lateral",/* 112*/
		"menisco medial",/* 113*/
		"ligamento cruzado posterior",/* 114*/
		"ligamento cruzado anterior"
	};/* 115*/

	/// <summary>
	/// Spanish descriptions, tied to both name arrays only by position, because these entries carry
	/// no index comments. Most entries begin with the heading "Descripción corta", then a "\n",
	/// then the body text. Entries 99 through 108, the ankle ligaments and the Achilles tendon,
	/// have the body text only. Code that splits on the first newline therefore gets two parts for
	/// detailsES[98] but just one for detailsES[99]. Entries run from one sentence to several. A
	/// description added without a matching name in namesEN and namesES moves every later text onto
	/// the wrong structure.
	/// </summary>
	public  string [] detailsES = new string[]{
		"Descripción corta\nParte ósea de la cuello que forma la parte terminal superior de la columna vertebral.",
		"Descripción corta\nParte ósea que soporta las costillas situadas entre las vértebras cervicales y lumbares.",
		"Descripción corta\nParte ósea más grande que las otras vértebras situado entre las vértebras dorsales y el sacro; que soporta una parte importante del peso del cuerpo.",
		"Descripción corta\nHueso largo del muslo articulación con el hueso ilíaco, tibia y la rótula, que es el hueso más largo del cuerpo humano.",
		"Descripción corta\nHueso largo que forma la parte exterior de la pierna situada entre el fémur y el tarso (hueso del pie).",
		"Descripción corta\nÚltima falange del dedo del pie que lleva un clavo.",
		"Descripción corta\nCada uno de los cinco huesos que forman el metatarsus.",
		"Descripción corta\nPrimera falange del dedo del pie, que se une a la metatarsus.",
		"Descripción corta\nUn hueso sesamoideo es un hueso incrustado dentro un tendón.",
		"Descripción corta\nSegunda falange del dedo del pie entre los proximal y falanges distales. El dedo gordo del pie no cuenta con un falange media.",
		"Descripción corta\nHueso de la fila posterior de la tarso formando la protuberancia del talón y apoyando una gran porción del peso del cuerpo; el tendón de Aquiles está unido a él.",
		"Descripción corta\nHueso de la fila anterior de la tarso articulación especialmente con los huesos metatarsianos de los dos últimos dedos de los pies.",
		"Descripción corta\nLa cuneiforme intermedio (segundo cuneiforme) tiene forma de cuña, el extremo delgado apuntando hacia abajo.",
		"Descripción corta\nLa cuneiforme lateral (tercera cuneiforme) está un tamaño intermedio entre los otros dos huesos cuneiforme, está también en forma de cuña, con la base siendo más arriba.",
		"Descripción corta\nLa cuneiforme medial (primera cuneiforme) es la mayor de las cuneiformes.",
		"Descripción corta\nHueso de la línea posterior del tarso articulando especialmente con el astrágalo y los tres cuneiformes.",
		"Descripción corta\nHueso corto del tarso que, con el calcáneo, asegura la rotación del tobillo y, con la tibia y el peroné, la flexión y extensión del pie.",
		"Descripción corta\nTriangular Flat, ligeramente saltones y móvil hueso, articulando principalmente con el fémur. Este hueso de la rodilla permite al miembro inferior a flexione y extienda.",
		"Descripción corta\nHueso largo que forma la parte interna de la pierna situada entre el fémur y el tarso (hueso del pie).",
		"Descripción corta\nEl ilion es el hueso más alta y más grande de la pelvis.",
		"Descripción corta\nUna de las tres partes del hueso de la cadera, que une el ilion y el pubis para formar el acetábulo.",
		"Descripción corta\nLa sínfisis del pubis es la articulación cartilaginosa media que une las ramas superiores del derecha e izquierda de los huesos púbicos.",
		"Descripción corta\nLa parte inferior anterior del hueso de la cadera en ambos lados, articulando con su compañero en la línea media anterior en la sínfisis del pubis. Es un hueso separado en la vida temprana.",
		"Descripción corta\nHueso plano, con forma de 'S' itálica, situado en la parte anterosuperior del tórax entre del esternón y al acromion de la escápula.",
		"Descripción corta\n Grande delgada hueso plano articulando con la clavícula y el húmero para formar el hombro; numerosos músculos de la hombro y espalda están unido a él.",
		"Descripción corta\nÚltima falange del dedo que lleva un clavo.",
		"Descripción corta\nCada una de los cinco huesos que forman el metacarpo. El hueso metacarpiano del pulgar es muy móvil.",
		"Descripción corta\nPrimera falange del dedo, que está conectado a la metacarpo.",
		"Descripción corta\nSegunda falange del dedo entre los falanges proximal y distales. El pulgar no cuenta con un falange media.",
		"Descripción corta\nEl hueso grande es un hueso de la muñeca, par, corto y esponjoso, cuboideo, formado por tres porciones: cabeza, cuello y cuerpo, con seis caras, de las cuales cuatro son articulares.",
		"Descripción corta\nHueso de la fila anterior del carpo, articulando especialmente con los huesos metacarpianos de los terceros y el meñique.",
		"Descripción corta\nHueso de la fila posterior de la carpo, articulando especialmente con el radio para formar la muñeca.",
		"Descripción corta\nHueso de la línea posterior del carpo, que es el más pequeño de los huesos del carpo.",
		"Descripción corta\nEl hueso más grande de la línea posterior de la  carpo, articulando con el radio para formar la muñeca.",
		"Descripción corta\nHueso de la fila anterior de la carpo articulando especialmente con el hueso metacarpiano del pulgar.",
		"Descripción corta\nHueso de la fila anterior de la carpo articulando especialmente con el hueso metacarpiano del dedo índice.",
		"Descripción corta\nÚltima hueso en la fila posterior del carpo, situado enfrente del pulgar.",
		"Descripción corta\nHueso largo brazo articulado con la escápula para formar el hombro, y con el radio y el cúbito para formar el codo.",
		"Descripción corta\nHuesos largos que forma la sección externa del antebrazo, que se conecta sobre todo a los huesos del carpo para formar la articulación de la muñeca.",
		"Descripción corta\nHueso largo que forma la parte interna del antebrazo situado entre el húmero y el carpo (hueso de la mano).",
		"Descripción corta\nThe ethmoid bone is a bone in the skull that separates the nasal cavity from the brain.",
		"Descripción corta\nHueso del cráneo Flat que forma el frente y la parte superior de las cuencas de los ojos, y articulando especialmente con el parietal.",
		"Descripción corta\nUna placa delgada y huesuda que forma la parte inferior de la pared lateral de la cavidad nasal, y la membrana mucosa que cubre la placa.",
		"Descripción corta\nEs el hueso más pequeño y más frágil de la cara y situado en la parte frontal de la pared medial de la órbita.",
		"Descripción corta\nHueso dentado móvil que formen la maxilar inferior, que es el único hueso móvil en la cabeza y su articulación con el hueso temporal permite que la mandíbula se mueva.",
		"Descripción corta\nHueso dentado que formen la mandíbula superior, que ayuda a formar el paladar, cuencas de los ojos y las fosas nasales.",
		"Descripción corta\nHueso plano pequeño que componen el esqueleto de la nariz, los dos huesos nasales están unidas lo largo de la puente de la nariz.",
		"Descripción corta\nHueso del cráneo Flat articulando con el hueso parietal y el atlas (primera vértebra cervical), entre otros, es constituye la mayor parte de la base del cráneo.",
		"Descripción corta\nEl hueso palatino está situado en la parte posterior de la cavidad nasal entre el maxilar y la apófisis pterigoides del esfenoides.",
		"Descripción corta\nHueso craneal flat articulando con el hueso frontal, occipital, temporal y esfenoides; los dos huesos parietales forman la porción más grande de la cúpula del cráneo.",
		"Descripción corta\nHueso ubicado detrás de las fosas nasales, que se articula con todos los huesos del cráneo.",
		"Descripción corta\nDiente Puntiagudos entre los incisivos y los premolares que tienen sólo una raíz y se utilizan para desgarrar los alimentos; cada maxilar tiene dos.",
		"Descripción corta\nCada una de los dos incisivos en la sección media del maxilar.",
		"Descripción corta\nCada una de los seis grandes dientes de la sección posterior del maxilar, que tiene varias raíces y se usa para moler el alimento.",
		"Descripción corta\nCada una de los cuatro dientes entre los caninos y los molares, que tienen uno o dos raíces y se utilizan para moler el alimento.",
		"Descripción corta\nCada uno de los dos incisivos del maxilar localizado entre los incisivos central y los caninos.",
		"Descripción corta\nCada una de los seis grandes dientes de la sección posterior del maxilar, que tiene varias raíces y se usa para moler el alimento.",
		"Descripción corta\nCada una de los cuatro dientes entre los caninos y los molares, que tienen uno o dos raíces y se utilizan para moler el alimento.",
		"Descripción corta\nTercer molar, que aparece alrededor la edad de 20 y en ocasiones debe estar extraído (si está mal posicionado); cada maxilar tiene dos.",
		"Descripción corta\nHueso del cráneo flat, que protege principalmente a los órganos responsables de la audición y el equilibrio.",
		"Descripción corta\nEl vómer es uno de los huesos faciales no apareados del cráneo. Está situada en la línea sagital medio, y se articula con el esfenoides, etmoides, la izquierda y  derecha huesos palatinos, e la izquierda y derecha huesos maxilares.",
		"Descripción corta\nHueso que forma la bolsa de la mejilla y el borde exterior de la cuenca del ojo.",
		"Descripción corta\nPrimer vértebra cervical que soporta el cabezal y apoyado por el axis.",
		"Descripción corta\nSegunda vértebra cervical apoyando el atlas, que permite que la cabeza para girar.",
		"Descripción corta\nUn disco intervertebral es cada uno de los discos que separan las vértebras de la columna vertebral. Cada uno forma un amortiguamiento cartilaginoso que permite ligeros movimientos de las vértebras y actúa como un ligamento que las mantiene juntas.",
		"Descripción corta\nHuesos en la torácica, cervical, y lumbar del regiones de la cuerpo que forman la columna vertebral. Las vértebras tienen un foramen central (agujero), y cuya superposición constituye el canal vertebral que encierra la médula espinal.",
		"Descripción corta\nHueso formado por entre cuatro y seis vértebras fusionadas en la parte terminal inferior de la columna vertebral, y articulándose con el hueso sacro.",
		"Descripción corta\nHueso formada por cinco vértebras fusionadas situado entre las vértebras lumbares y coxis.",
		"Descripción corta\nEl cuerpo del esternón (Gladiolus), considerablemente más largo, más estrecho, y más delgado que el manubrio, alcanza su anchura máxima acercan del extremo inferior.",
		"Descripción corta\nLos cartílagos costales están barras de cartílago hialino que sirvan para prolongar las costillas hacia delante y contribuir materialmente a la elasticidad de las paredes del tórax.",
		"Descripción corta\nLas costillas flotantes son cuatro costillas atípicas (dos pares en la parte más baja, XI-XII) en la caja torácica humana. Se llaman así porque están unidas a las vértebras solamente, y no al esternón o el cartílago que sale del esternón.",
		"Descripción corta\nEl manubrio es la parte ancha, superiores del esternón. Situado ventralmente con una forma cuadrangular, más ancho superiormente y más estrecho inferiormente se articula con las clavículas y las dos primeras costillas.",
		"Descripción corta\nLas primeras siete costillas están conectadas por detrás con la columna vertebral, y en frente con el esternón a través del cartílago esternocostocondral.",
		"Descripción corta\nEstos huesos están ligeramente más cortas que las costillas verdaderas y están conectados a la espina dorsal en la parte trasera, pero no conectados directamente con el esternón en el frente.",
		"Descripción corta\nLa apófisis xifoides es el elemento más pequeño y variable del esternón, que se encuentra en su extremo inferior. Tiene una estructura cartilaginosa en el nacimiento luego comienza a osificarse en el 3er año de vida, la apófisis xifoides se osifica y une al cuerpo del esternón alrededor de los 24 años.",
		"Descripción corta\nEl hueso esternón es un hueso del tórax, plano, impar, central y simétrico (por lo general), compuesto por varias piezas soldadas (esternebras). El esternón ayuda a proteger al corazón y los pulmones.",
		"Descripción corta\nEsbelta huesos curvos articulando con las vértebras dorsales y el esternón; los 12 pares de costillas forman las paredes laterales del tórax.",
		"Descripción corta\nAxis huesudos móviles componen de varias partes articulando unos con otros (vértebras); que soporta el esqueleto y contiene la médula espinal.",
		"Descripción corta\nCarpo es que los huesos que conectan la mano al antebrazo. El papel principal del carpo es facilitar el posicionamiento efectivo de la mano y de gran alcance uso de los extensores y flexores del antebrazo, pero la movilidad de los huesos del carpo individuales aumentar la libertad de movimientos en la muñeca.",
		"Descripción corta\nLos huesos metacarpianos son cinco huesos largos y cilíndricos en el cuerpo de la mano. Los huesos van desde los huesos del carpo de la muñeca a la base de cada dedo de la mano.",
		"Descripción corta\nFalange huesos (falanges plural) son los huesos que forman el esqueleto de los dedos.",
		"Descripción corta\nUn ligamento fibroelástico resistente que extiende por entre el borde superior del cartílago tiroides de abajo y hueso hioides por encima.",
		"Descripción corta\nEl cartílago tiroides es el más grande de los nueve cartílagos que forman el esqueleto de la laringe, la estructura de cartílago que conforma la tráquea que contiene la laringe.",
		"Descripción corta\nUna membrana de tejidos elásticos amarillo que se acompaña a continuación en el cartílago cricoides.",
		"Descripción corta\nEl cartílago cricoides es el más inferior de los cartílagos de la laringe, se interpone entre el cartílago tiroides y la tráquea. Es impar y se le describe habitualmente con forma de anillo de sello, rodeando completamente la vía aérea.",
		"Descripción corta\nEl hueso hioides es un hueso con forma de herradura situado en la línea media anterior del cuello entre la barbilla y el cartílago tiroides.",
		"Descripción corta\nTodos siete huesos articulados cortas, dispuestas en dos filas, que componen el talón y el tobillo; que conecta la tibia y el peroné a la metatarso.",
		"Descripción corta\nTodos cinco huesos largos que constituyen la planta del pie; se conecta la fila anterior de la tarso a las falanges proximales.",
		"Descripción corta\nHuesos articulados que forman el esqueleto de los dedos de los pies. Cada dedo tiene tres, mientras que el dedo gordo del pie tiene sólo dos.",
		"Descripción corta\nLámina perpendicular del etmoides es un, aplanado lámina delgada, en forma poligonal, que desciende desde la superficie inferior de la lámina cribosa, y ayuda en la formación del tabique de la nariz, que generalmente se desvía un poco hacia uno u otro lado.",
		"Descripción corta\nLa epiglotis es una estructura húmeda, cartilaginosa, la cual forma parte del esqueleto cartilaginoso de la laringe. La epiglotis obstruye el paso del bolo alimenticio al momento de la deglución evitando que este se vaya al sistema respiratorio.",
		"Descripción corta\nLos cartílagos aritenoides son un par de pequeñas pirámides de tres lados que forman parte de la laringe, a la que están adjuntan los pliegues vocales (cuerdas vocales). Estos permiten y ayudan en el movimiento de las cuerdas vocales.",
		"Descripción corta\nLos tres pares de costillas inferiores de las costillas verdaderas se denominan costillas falsas, ya que no se articulan directamente con el esternón. Las octavas, novenas y décimas se unen en la séptima mediante tejido cartilaginoso.",
		"Descripción corta\nCada uno de los ocho dientes de corte planas que tienen una sola raíz, ellos se utilizan para cortar los alimentos.",
		"Descripción corta\nCada uno de los ocho dientes entre los caninos y los molares, ellos tienen uno o dos raíces y se utilizan para moler el alimento.",
		"Descripción corta\nCada uno de los doce grandes dientes de la sección posterior del maxilar, ello tiene varias raíces y se usa para moler el alimento.",
		"Descripción corta\nHueso plano pequeño que constituyen el esqueleto de la nariz, los dos huesos nasales están unidas lo largo de la puente de la nariz.",
		"Descripción corta\nPlaca de tejido elástico resistente, ello se extiende los huesos de la nariz y separa las fosas nasales.",
		"Descripción corta\nPlaca delgada de tejido elástico resistente apoyando la puente de la nariz y delimitando el contorno de la fosas nasales.",
		"El ligamento anterior del maléolo lateral (ligamento tibiofibular anterior o ligamento inferior) es una banda plana, triangular, de fibras, más amplio por debajo de la de arriba, que se extiende oblicuamente hacia abajo y lateralward entre los márgenes adyacentes de la tibia y el peroné, en el aspecto frontal de la sindesmosis.",
		"El ligamento talofibular anterior es un ligamento en el tobillo. Se pasa del margen anterior del maléolo del peroné, delante y hacia dentro, hasta el hueso astrágalo, en frente de su faceta articular lateral. Es uno de los ligamentos laterales del tobillo y evita que el pie se deslice hacia delante en relación con la espinilla. Es el ligamento lesionado con mayor frecuencia en un esguince de tobillo - a partir de una lesión por inversión - y permitirá una prueba del cajón anterior positivo del tobillo si completamente desgarrado.",
		"El ligamento posterior del maléolo lateral (ligamento tibiofibular posterior, posterior ligamento inferior). Es más pequeño que el ligamento anterior del maléolo lateral y está dispuesto de una manera similar en la superficie posterior de la sindesmosis.",
		"El ligamento astrágalo peroneo posterior, se extiende casi horizontalmente desde la depresión al medial y posterior del maléolo peroneo (maléolo lateral) a un tubérculo prominente en la superficie posterior del astrágalo inmediatamente lateral al surco para el tendón del flexor largo del dedo gordo.",
		"El ligamento calcaneofibular es un, cordón redondeado estrecho, que va desde el ápice del maléolo del peroné hacia abajo y ligeramente hacia atrás para un tubérculo en la superficie lateral del calcáneo.",
		"El tendón de Aquiles es el tendón de la pierna posterior. Sirve para fijar el plantar, gastrocnemio (gemelo) y sóleo al calcáneo (talón) de los huesos.",
		"La porción del ligamento medial o deltoides que se extiende desde el maléolo medial en el cuello del astrágalo.",
		"Los tibionavicular carreras de ligamentos forman parte anterior del maléolo medial en el hueso navicular. Es la porción del ligamento deltoideo.",
		"Tibiocalcaneal descienden casi perpendicularmente a ser insertado en toda la longitud del sustentáculo del astrágalo del calcáneo. Es la porción del ligamento deltoideo.",
		"El tibioastragalina posterior pasa hacia atrás y lateralward para ser unido al lado interior del astrágalo, y para el tubérculo prominente en su superficie posterior, medial a la ranura para el tendón del flexor largo del dedo gordo. Es la porción del ligamento deltoideo.",
		"Descripción corta\nEl ligamento lateral externo es un ligamento situado en el lado lateral (exterior) de la rodilla, y por lo tanto pertenece a los extrínseca ligamentos de la rodilla y esquina posterolateral de la rodilla.",
		"Descripción corta\nEl ligamento lateral interno de la rodilla es uno de los cuatro ligamentos principales de la rodilla. Es en el lado medial (interior) de la articulación de la rodilla en los seres humanos y otros primates.",
		"Descripción corta\nEl ligamento rotuliano es la continuación del tendón del cuadriceps femoral por debajo de la rótula. Se inserta por un lado en la rótula y por otro en la tibia, concretamente en la tuberosidad tibial.",
		"Descripción corta\nEl menisco lateral, también llamado el fibrocartílago semilunar externa, es una banda fibrocartilaginosa que abarca la lado lateral del interior de la articulación de la rodilla.",
		"Descripción corta\nEl menisco medial es una banda semicircular fibrocartílago que abarca la articulación de la rodilla medialmente, situado entre el cóndilo medial del fémur y el cóndilo medial de la tibia. También se conoce como el fibrocartílago semilunar interno.",
		"Descripción corta\nEl ligamento cruzado posterior es uno de los cuatro ligamentos principales de la rodilla. Se conecta la zona intercondilar posterior de la tibia para el cóndilo medial del fémur.",
		"Descripción corta\nEl ligamento cruzado anterior se origina de profundamente dentro de la muesca del fémur distal. Su fibras proximal del ventilador fuera a lo largo la pared medial del cóndilo lateral del fémur."

	};
}
