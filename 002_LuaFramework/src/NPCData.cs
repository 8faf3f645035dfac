/*
 * Holds static lookup data keyed by integer id: a numeric table read through getInt, and two
 * parallel switches that give an actor's display name and texture file for the same id. The table
 * is written as jagged rows of varying length and packed once, by the static initializer, into a
 * fixed 100×10 grid. After that, any id and column pair inside those bounds can be read without a
 * length check. Nothing writes to the grid after initialization.
 */
using UnityEngine;

public class NPCData : MonoBehaviour {
    /// <summary>
    /// The row index is the id passed to getInt, and the column index is the attribute number minus
    /// one. Rows list only their leading values, and every cell a row leaves out reads as 0. That
    /// includes all of row 0 and every row after the last listed one. For example, row 1 fills
    /// columns 0 to 2 with 80, 1 and 316, and columns 3 to 9 stay 0. New rows or values must stay
    /// within 100 rows and 10 values per row.
    /// </summary>
    static float[,] datagame=buildTable(new float[][]{
				new float[]{},
				new float[]{80,1  ,316},
				new float[]{80,2  ,317},
				new float[]{80,3  ,318},
				new float[]{60,1  ,307},
				new float[]{10},
				new float[]{5},
				new float[]{12},
				new float[]{8},
				new float[]{11},
				new float[]{7},
				new float[]{5},
				new float[]{90,2  ,329},
				new float[]{40,1  ,307},
				new float[]{15},
				new float[]{4},
				new float[]{13},
				new float[]{8},
				new float[]{10},
				new float[]{85,1  ,328},
				new float[]{30,1  ,307},
				new float[]{42,1  ,307},
				new float[]{22,1  ,307},
				new float[]{48,1  ,307},
				new float[]{40,1  ,307},
				new float[]{35,1  ,307},
				new float[]{50,1  ,307},
				new float[]{27},
				new float[]{45},
				new float[]{18},
				new float[]{22},
				new float[]{65,1  ,310},
				new float[]{58,1  ,307},
				new float[]{68},
				new float[]{34},
				new float[]{70,2  ,308},
				new float[]{80,2  ,311},
				new float[]{45,2  ,308},
				new float[]{55,2  ,308},
				new float[]{25},
				new float[]{19},
				new float[]{90},
				new float[]{75,3  ,315},
				new float[]{50},
				new float[]{89},
				new float[]{95},
				new float[]{50},
				new float[]{85,101},
				new float[]{5,101},
				new float[]{10,101},
				new float[]{30,101},
				new float[]{50,103},
				new float[]{65,101},
				new float[]{70,101},
				new float[]{10,101},
				new float[]{20,101},
				new float[]{20,101},
				new float[]{25,2  ,305},
				new float[]{55,101},
				new float[]{65},
				new float[]{75,104},
				new float[]{-2,103},
				new float[]{-2,103},
				new float[]{-2,101}
		});

    /// <summary>
    /// Copies each jagged row into a new 100×10 float grid, cell by cell; the grid starts as all
    /// zeros, so short and missing rows are padded with 0. More than 10 values in a row, or more
    /// than 100 rows, makes the indexer throw IndexOutOfRangeException. Because this runs in a
    /// static field initializer, that surfaces as TypeInitializationException on first use of
    /// NPCData.
    /// </summary>
    static float[,] buildTable(float[][] rows) {
        // These two sizes are the only bounds on the ids and attribute numbers that getInt
        // accepts.
        float[,] table = new float[100, 10];
        for (int i = 0; i < rows.Length; i++) {
            for (int j = 0; j < rows[i].Length; j++) {
                table[i, j] = rows[i][j];
            }
        }
        return table;
    }

    /// <summary>
    /// shuxing is 1-based: column shuxing-1 is read, so shuxing 1 gives column 0, while shuxing 0
    /// or above 10 throws, as does an id outside 0 to 99. The result is the stored value plus 0.1.
    /// With id 1 and shuxing 3 that is 316 + 0.1 = 316.1, and a cell that was never filled returns
    /// 0.1 rather than 0. A caller casting a non-negative result to int gets back the stored whole
    /// number, since truncation drops the added fraction.
    /// </summary>
    public static float getInt(int id,int shuxing) {
        return datagame[id,shuxing-1]+0.1f;
    }
    /// <summary>
    /// Ids 1 through 63 each return a fixed name. getFightActorTexturePath uses the same ids, so a
    /// new actor needs a case in both switches to keep them aligned.
    /// </summary>
    public static string getFightActorName(int nid) {
        switch (nid) {
            case 1:
                return "林凡";
            case 2:
                return "毕武";
            case 3:
                return "纳兰汐";
            case 4:
                return "方易";
            case 5:
                return "朱四";
            case 6:
                return "李大牛";
            case 7:
                return "刘信";
            case 8:
                return "王欣儿";
            case 9:
                return "李大光";
            case 10:
                return "王小二";
            case 11:
                return "李冬青";
            case 12:
                return "无名";
            case 13:
                return "玉阳子";
            case 14:
                return "炼药童子";
            case 15:
                return "王双";
            case 16:
                return "道童";
            case 17:
                return "村长";
            case 18:
                return "二毛";
            case 19:
                return "方青衣";
            case 20:
                return "杨明";
            case 21:
                return "向天";
            case 22:
                return "张峰";
            case 23:
                return "孙小芸";
            case 24:
                return "赵元";
            case 25:
                return "楚苑";
            case 26:
                return "洛心颜";
            case 27:
                return "王大婶";
            case 28:
                return "连惜";
            case 29:
                return "秦书";
            case 30:
                return "秦五";
            case 31:
                return "林叶";
            case 32:
                return "段奕";
            case 33:
                return "沈枫";
            case 34:
                return "沈四";
            case 35:
                return "丁小小";
            case 36:
                return "朱文武";
            case 37:
                return "任飘飘";
            case 38:
                return "周鹿";
            case 39:
                return "李渔";
            case 40:
                return "刘大娘";
            case 41:
                return "孙忘我";
            case 42:
                return "苏清雪";
            case 43:
                return "张温";
            case 44:
                return "王往";
            case 45:
                return "李水";
            case 46:
                return "王小水";
            case 47:
                return "雪豹";
            case 48:
                return "野猪";
            case 49:
                return "黑蜘蛛";
            case 50:
                return "狼";
            case 51:
                return "强盗";
            case 52:
                return "蛇";
            case 53:
                return "食人花";
            case 54:
                return "毒蛇";
            case 55:
                return "毒人";
            case 56:
                return "巨型血虫";
            case 57:
                return "血虫主人";
            case 58:
                return "火蚁";
            case 59:
                return "强盗头目";
            case 60:
                return "乱石";
            case 61:
                return "劫镖强盗";
            case 62:
                return "逃犯";
            case 63:
                return "野猫";
        }
        // Any id without a case returns a fixed prefix followed by the id, so nid 0 yields the
        // prefix plus 0 rather than null or an empty string.
        return "其他;"+nid;
    }

    /// <summary>
    /// Each id 1 through 63 returns a file name, and several ids share one file: 52 and 54 both
    /// return she.png, 51 and 62 both return qiangdao.png, and 47 and 63 both return xuebao.png.
    /// </summary>
    public static string getFightActorTexturePath(int nid) {
        switch (nid) {
            case 1:
                return "linfan.png";
            case 2:
                return "biwu.png";
            case 3:
                return "nalanxi.png";
            case 4:
                return "fangyi.png";
            case 5:
                return "zhushi.png";
            case 6:
                return "lidaniu.png";
            case 7:
                return "liuxin.png";
            case 8:
                return "wangxiner.png";
            case 9:
                return "lidaguang.png";
            case 10:
                return "wangxiaoer.png";
            case 11:
                return "lidongqing.png";
            case 12:
                return "wuming.png";
            case 13:
                return "yuyangzi.png";
            case 14:
                return "lianyaotongzi.png";
            case 15:
                return "wangshuang.png";
            case 16:
                return "daotong.png";
            case 17:
                return "cunzhang.png";
            case 18:
                return "ermao.png";
            case 19:
                return "fangqingyi.png";
            case 20:
                return "yangming.png";
            case 21:
                return "xiangtian.png";
            case 22:
                return "zhangfeng.png";
            case 23:
                return "sunxiaoyun.png";
            case 24:
                return "zhaoyuan.png";
            case 25:
                return "chuyuan.png";
            case 26:
                return "luoxinyan.png";
            case 27:
                return "wangdashen.png";
            case 28:
                return "lianxi.png";
            case 29:
                return "qinshu.png";
            case 30:
                return "qinwu.png";
            case 31:
                return "linye.png";
            case 32:
                return "duanyi.png";
            case 33:
                return "shenfeng.png";
            case 34:
                return "shensi.png";
            case 35:
                return "dingxiaoxiao.png";
            case 36:
                return "zhuwenwu.png";
            case 37:
                return "renpiaopiao.png";
            case 38:
                return "zhoulu.png";
            case 39:
                return "liyu.png";
            case 40:
                return "liudaniang.png";
            case 41:
                return "sunwangwo.png";
            case 42:
                return "suqingxue.png";
            case 43:
                return "zhangwen.png";
            case 44:
                return "wangwang.png";
            case 45:
                return "lishui.png";
            case 46:
                return "wangxiaoshui.png";
            case 47:
                return "xuebao.png";
            case 48:
                return "yezhu.png";
            case 49:
                return "heizhizhu.png";
            case 50:
                return "lang.png";
            case 51:
                return "qiangdao.png";
            case 52:
                return "she.png";
            case 53:
                return "shirenhua.png";
            case 54:
                return "she.png";
            case 55:
                return "duren.png";
            case 56:
                return "juxingxuechong.png";
            case 57:
                return "juxingxuechongzhuren.png";
            case 58:
                return "huoyi.png";
            case 59:
                return "qiangdaotoumu.png";
            case 60:
                return "luanshi.png";
            case 61:
                return "jiebiaoqiangdao.png";
            case 62:
                return "qiangdao.png";
            case 63:
                return "xuebao.png";
        }
        // Unknown ids fall back to the same file id 4 uses, so the result is never null.
        return "fangyi.png";
    }
}
