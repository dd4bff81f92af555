/*
 * Holds the app's interface text in four languages as parallel string arrays, with one field per
 * label or message. Every array has exactly four entries in the same order: English at index 0,
 * French at 1, Spanish at 2 and German at 3. One language index therefore picks a matching set of
 * labels from all fields. The class has no methods or logic, so callers read a field and index
 * into it. Some entries carry Unity rich-text color tags and \n line breaks, which a text
 * component renders.
 */
using UnityEngine;

/// <summary>
/// The fields are instance fields with inline initialisers, so each new LangData gets its own fresh
/// arrays. They are public and writable, so a caller can replace an array or edit a single entry at
/// run time.
/// </summary>
public class LangData {

	/// <summary>
	/// The order of these four entries sets the language order for every field below. Adding a
	/// language means appending one entry to every array at the same position. Reading an index
	/// past the end of any array throws IndexOutOfRangeException.
	/// </summary>
	public string[] touchnames = new string[]{ "Touch controls", "Commandes tactiles", "controles táctiles", "Touch-Steuerung"};
	public string[] selectnames = new string[]{ "Select object", "objet sélect", "seleccione objeto", "objekt wählen"};
	public string[] rotatenames = new string[]{ "Rotate models", "pivoter des modèles", "rotar modelos", "rotieren Modelle"};
	public string[] zoomnames = new string[]{ "Zoom in or out", "Zoom avant ou arrière", "Acercar o alejar", "Vergrößern oder Verkleinern"};
	public string[] pannames = new string[]{ "Pan left or right", "Pan gauche ou à droite", "traslado izquierda o derecho", "Übertragungs links oder rechts"};
	public string[] sidenames = new string[]{ "Side buttons", "Boutons latéraux", "botones laterales", "Seitentasten"};
	public string[] resetnames = new string[]{ "Restore view to initial state", "Restaurer vue de l'état initial", "Restaurar vistas a estado inicial", "zum Ausgangszustand zurückzusetzen"};
	public string[] shownames = new string[]{ "Show object(s)", "Afficher objet", "Mostrar objeto", "Objekt anzeigen"};
	public string[] fadenames = new string[]{ "Make Object(s) transparent", "Assurez-objet transparent", "Hacer objeto transparente", "Machen Objekt transparent"};
	public string[] hidenames = new string[]{ "Hide Object(s)", "Masquer objet", "Ocultar objeto", "Objekt ausblenden"};
	/// <summary>
	/// The three-character minimum is only stated in the text; nothing in this class checks search
	/// input.
	/// </summary>
	public string[] searchnames = new string[]{ "Search object, need at least 3 characters", "Objet Search, besoin d'au moins 3 caractères", "Buscar objeto, necesitará al menos 3 caracteres", "Suche nach Objekt, müssen mindestens 3 Zeichen"};
	public string[] morenames = new string[]{ "load more anatomy systems", "charger plusieurs systèmes d'anatomie", "cargar más sistemas de anatomía", "laden mehr Anatomie-Systeme"};
	public string[] optionnames = new string[]{ "Switch genders. Load and Save views.", "changer sexes. Charger et enregistrer des vues.", "cambiar los géneros. Cargar y guardar vistas.", "ändern Geschlechter. Laden und Speichern von Ansichten."};
	public string[] infonames = new string[]{ "View object descriptions.", "Afficher des descriptions d'objets", "Ver descripciones de objetos", "Objektbeschreibungen anzeigen"};
	public string[] quizdesnames = new string[]{ "Anatomy structure location quiz.", "L'emplacement de la structure d'anatomie quiz.", "Estructura Anatomía ubicación cuestionario.", "Anatomie Struktur Standort Quiz."};
	public string[] loadsavenames = new string[]{ "Load and Save Views", "Charger et enregistrer des vues", "Cargar y guardar Vistas", "Laden und Speichern"};
	/// <summary>
	/// Each entry mixes Unity rich-text markup, a color tag wrapped around the button name, with a
	/// \n escape that starts a new line. Both the opening and closing parts of the tag must stay
	/// intact, or the markup shows as literal text instead of coloring the words.
	/// </summary>
	public string[] loadsavedesnames = new string[]{ "You can save your favour view setting (bookmarker function). To use this function, go to option panel (press <color=#ffff00ff>option button</color>). Select a slot, (change view name if you want to), and press Save button. \nTo Load views, Select a slot, press the Load button.", "Vous pouvez enregistrer vos paramètres de vue de faveur. Pour utiliser cette fonction, accédez au panneau d'option (appuyez sur le bouton <color=#ffff00ff>d'option</color>). Sélectionnez un emplacement et appuyez sur le bouton Enregistrer. \n Pour charger vues, sélectionnez une fente, appuyez sur le bouton Charger.", "Usted puede guardar su configuración de vista favor. Para utilizar esta función, vaya al panel de opción (pulsar <color=#ffff00ff> botón de opción </color>).Seleccione una ranura y pulse el botón Guardar. \n cargar puntos de vista, seleccione un ranura, pulse el botón Cargar. ", "Sie können zu Ihren Gunsten Ansicht Einstellung zu speichern. Um diese Funktion nutzen, gehen Sie auf die Option Gerät (drücken <color=#ffff00ff> Option-Taste </color>). Wählen Sie einen Steckplatz ein und klicken Sie auf Speichern. \n Um Blick laden, wählen Sie ein Schlitz, drücken Sie die Schaltfläche Laden."};
	/// <summary>
	/// A short title, kept separate from the multi-line instructions in the next field.
	/// </summary>
	public string[] quiznames = new string[]{ "Quiz", "Quiz", "examen", "Quiz"};
	/// <summary>
	/// Steps are separated by \n, and each step label is wrapped in the same color tag. The English
	/// entry has a fourth Leave line that the other three entries lack, so the number of displayed
	/// lines differs by language.
	/// </summary>
	public string[] quizlongnames = new string[]{ "<color=#ffff00ff>Step 1: </color>go to quiz panel, select anatomy system and region, press start button.\n<color=#ffff00ff>Step 2: </color>After select the object matched with name in the top, press the Done button.\n<color=#ffff00ff>Step 3: </color>View the result and press Next button to continue.\n<color=#ffff00ff>Leave: </color>You press the Leave button at any time to leave the quiz.", "<color=#ffff00ff>Étape 1: </color> sélectionnez le système de l'anatomie et de la région, appuyez sur le bouton de démarrage.\n<color=#ffff00ff>Étape 2: </color> Après sélectionner l'objet identifié avec le nom dans le haut, appuyez sur le bouton Terminé.\n<color=#ffff00ff>Étape 3: </color> Voir le appuyez sur le bouton Suivant pour continuer résultat et.", "<color=#ffff00ff>Paso 1: </color> sistema de la anatomía de selección y de la región, pulse el botón de inicio.\n<color=#ffff00ff>Paso 2: </color> Después de seleccionar el objeto coincide con el nombre en la parte superior, pulse el botón Hecho.\n<color=#ffff00ff>Paso 3: </color> Ver el resultado y pulse Siguiente para continuar.", "<color=#ffff00ff>Schritt 1: </color> wählen Anatomie System und Region, drücken Sie Start-Taste.\n<color=#ffff00ff>Schritt 2: </color> Nachdem das Objekt mit dem Namen abgestimmt in der oberen, drücken Sie die Schaltfläche Fertig.\n<color=#ffff00ff>Schritt 3: </color> Sehen Sie das Ergebnis und klicken Sie auf Weiter, um fortzufahren."};
	public string[] groupnames = new string[]{ "Group Selection", "Sélection du groupe", "Selección de grupos", "Gruppenauswahl" };
	public string[] groupdesnames = new string[]{"You can select a group of objects by using the hierarchy buttons in the top of screen.You also hide or fade them.", "Vous pouvez sélectionner un groupe d'objets à l'aide des boutons de la hiérarchie dans le haut de l'écran. Vous avez également de masquer ou d'estomper les.", "Puede seleccionar un grupo de objetos mediante el uso de los botones de de jerarquía en la parte superior de la pantalla.También oculta o se desvanecen ellos.", "Sie können eine Gruppe von Objekten, indem Sie die Schaltflächen in der Hierarchie oben auf dem Bildschirm auswählen. Sie auch ausblenden oder verblassen sie."};
	/// <summary>
	/// A heading for the list of body systems; each field that follows holds the name of one
	/// system, again with one entry per language.
	/// </summary>
	public string[] systemnames = new string[]{ "Human Body Systems", "Systèmes de corps", "Sistemas del cuerpo", "Körpersysteme"};
	public string[] musclesysnames = new string[]{ "Muscular System", "système musculaire", "sistema muscular", "Muskelsystem"};
	public string[] cirsysnames = new string[]{ "Circulatory System", "système circulatoire", "sistema circulatorio", "Kreislaufsystem"};
	public string[] digsysnames = new string[]{ "Digestive System", "système digestif", "sistema digestivo", "Verdauungssystem"};
	public string[] nersysnames = new string[]{ "Nervous System", "système nerveux", "sistema nervioso", "Nervensystem"};
	public string[] ressysnames = new string[]{ "Respiratory System", "système respiratoire", "sistema respiratorio", "Atmungssystem"};
	public string[] urosysnames = new string[]{ "Urogenital System", "système urogénital", "sistema urogenital", "Urogenitalsystem"};
	public string[] settingnames = new string[]{ "Setting", "cadre", "ajuste", "Einstellung"};
	public string[] gendernames = new string[]{ "Gender", "sexe", "sexo", "Geschlecht"};
	public string[] malenames = new string[]{ "Male", "mâle", "masculino", "männlich"};
	public string[] femalenames = new string[]{ "Female", "femelle", "femenino", "weiblich"};
	public string[] savenames = new string[]{ "Save", "sauver", "guardar", "speichern"};
	public string[] loadnames = new string[]{ "Load", "charger", "carga", "Laden"};
	public string[] quizselectnames = new string[]{ "Quiz Selection", "Sélection Quiz", "Selección del concurso", "Quiz Auswahl"};
	public string[] sysnames = new string[]{ "System", "système", "sistema", "System"};
	public string[] regionnames = new string[]{ "Region", "région", "región", "Region"};
	/// <summary>
	/// Spanish and German reuse the English word, so not every index holds different text.
	/// </summary>
	public string[] startnames = new string[]{ "START", "DÉBUT", "START", "START"};
	public string[] quizinstrnames = new string[]{ "Please press Next button to continue!", "S'il vous plaît appuyez bouton Next pour continuer!", "Pulse el botón Next para continuar!", "Bitte drücken Sie Next, um fortzufahren!"};
	/// <summary>
	/// From here down, entries keep trailing or leading spaces so that text joined straight after
	/// them stays separated. For example, "You scored " + 7 + " out of " + 10 gives "You scored 7
	/// out of 10". Trimming these strings would run the words together.
	/// </summary>
	public string[] welldonenames = new string[]{ "Well done! ", "Bravo! ", "¡Bien hecho ", "Gut gemacht "};
	public string[] passnames = new string[]{ "Pass ", "réussir ", "aprobado ", "Pass "};
	public string[] failnames = new string[]{ "Fail ", "échouer ", "fallar ", "scheitern "};
	public string[] youscorenames = new string[]{ "You scored ", "vous avez marqué ", "su puntaje ", "Sie erzielt "};
	/// <summary>
	/// Spaces sit on both sides because this piece goes between two numbers.
	/// </summary>
	public string[] outofnames = new string[]{ " out of ", " hors de ", " fuera de ", " von "};
}
