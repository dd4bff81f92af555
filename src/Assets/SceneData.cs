/*
 * Holds fixed scene and skeletal name data as string arrays, with no logic. SceneName and
 * SystemLoad each have a single entry, so index 0 pairs the scene named Brain with the Nervous
 * system label. skeletalNameList packs bone and ligament names into five comma-separated strings.
 */
using UnityEngine;

public class SceneData {

	public string[] SceneName = new string[] {"Brain"};
	public string[] SystemLoad = new string[] {"Nervous"};

	/// <summary>
	/// Split each entry on ',' to get individual names. No spaces follow the commas, but names
	/// contain spaces and parentheses, so splitting on spaces would break them. Names can repeat,
	/// for example L01 Vertebra twice in the third entry.
	/// </summary>
	public string[] skeletalNameList = new string[]{"Frontal,Mandible,Maxilla,Nasal,Occipital,Parietal,Canine,Central incisor,First molar,First premolar,lateral incisor,Second molar,Second premolar,Wisdom,Temporal,Zygomatic", "Ethmoid,Inferior nasal concha,Central incisor,Canine,First molar,First premolar,Wisdom,lateral incisor,Lacrimal,Palatine,Sphenoid,Vomer","C01 Atlas,C02 Axis,L01 Vertebra,Sacrum,T01 Vertebra,Body of sternum,Costal cartilages,Floating ribs,Manubrium,True ribs,Vertebrochondral ribs,Xiphoid process,C03 Vertebra,Coccyx,L01 Vertebra", "Clavicle,Scapula,3rd Distal phalanx,3rd Metacarpal,3rd Middle phalanx,3rd Proximal phalanx,Capitate,Hamate,Lunate,Pisiform,Scaphoid,Trapezium,Trapezoid,Triquetral,Humerus,Radius,Ulna,conoid ligament,coracoacromial ligament,trapezoid ligament", "Femur,Fibula,1st Distal phalanx(foot),1st Metatarsal,1st Proximal phalanx(foot),Calcaneus,Cuboid,Intermediate cuneiform,Lateral cuneiform,Medial cuneiform,Navicular,Talus,Patella,Tibia,Ilium,Ischium,Pubic symphysis,Pubis,anterior cruciate ligament,fibular collateral ligament,lateral meniscus,medial collateral ligament,medial meniscus,patellar ligament,posterior cruciate ligament"};

	}
