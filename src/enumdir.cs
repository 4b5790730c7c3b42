namespace Game2048{public enum enumdir{up,down,left,right}public delegate void MoveFlashDelegate(enumdir dir);}
